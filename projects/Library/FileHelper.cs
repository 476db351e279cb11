/*
 * Writes trend readings of a DTGTrend form to a semicolon-separated .csv log. FormTrendLogFileName
 * must run first, because it builds and stores the file path that FormLogData and WriteToFile
 * append to. FormLogData writes a header of active curve captions when the first record is due or
 * the configuration changed. logTimer_Tick then appends one time-stamped row per tick through
 * WriteToFile. Headers and rows walk the curve controls by the same curve numbers and the same
 * active filter, so their columns line up.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Resources;
namespace DRAVEVIO.DTM500.Library
{
    internal class FileHelper
    {
        private DTGTrend objTrend;
        /// <summary>
        /// Windows file-time stamp placed in brackets in the file name; it is kept between calls
        /// and renewed only when empty or when the configuration changed, so each configuration
        /// gets its own file.
        /// </summary>
        internal string strLogInstanceInfo;
        private FileStream fsLogtoFile;
        /// <summary>
        /// Full path built by FormTrendLogFileName; it is set to empty after an access failure, and
        /// opening an empty name throws ArgumentException, which the writers handle with a message
        /// box.
        /// </summary>
        private string strTrendLogFileName;
        /// <summary>
        /// Stays true until FormLogData has built its header, so the first call after construction
        /// always writes one.
        /// </summary>
        internal bool blnIsFirstRecord = true;        
        #region PUBLIC_MEMBERS

        public FileHelper(DTGTrend trend)
        {
            this.objTrend = trend;
        }

        #endregion //PUBLIC_MEMBERS
        #region INTERNAL_MEMBERS

        internal bool FormTrendLogFileName()
        {
            if (string.IsNullOrEmpty(objTrend.strSavePath))
                return false;

            // A single space is the empty-path marker used in the saved settings string, so it
            // also means no path is set.
            if (0 == string.Compare(objTrend.strSavePath, " "))
                return false;

            string strFileName;
            DateTime now = DateTime.Now.Date;
            // A fixed culture keeps the date part of the file name the same whatever the user's
            // culture is.
            System.Globalization.DateTimeFormatInfo format = new System.Globalization.CultureInfo("ko-KR").DateTimeFormat;
            // The optional log file name is joined directly after the date, with no separator.
            if (objTrend.strLogFileName.Length != 0)
            {
                strFileName = now.ToString("d", format) + objTrend.strLogFileName;
            }
            else
                strFileName = now.ToString("d", format);

            if (string.IsNullOrEmpty(this.strLogInstanceInfo) || objTrend.blnConfigurationChanged)
                this.strLogInstanceInfo = DateTime.Now.ToFileTime().ToString(objTrend.objCurrentCultureInfo);
            try
            {
                Directory.CreateDirectory(objTrend.strSavePath);
                strTrendLogFileName = objTrend.strSavePath + "\\" + objTrend.strLogFileSubName + "-" + strFileName + "(" + this.strLogInstanceInfo + ").csv";	
            }
            catch (UnauthorizedAccessException)
            {
                // Only this failure clears the stored name and tells the user; the other failures
                // are traced and leave the previous name in place.
                strTrendLogFileName = string.Empty;
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTG_ACCESS_ERROR") + objTrend.strSavePath, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("DTG_ACCESS"), string.Empty, 0);
                return false;
            }
            catch (NullReferenceException e)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                return false;
            }
            catch (IOException e)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                return false;
            }
            catch (IndexOutOfRangeException e)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                return false;
            }
            catch (ArgumentException e)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                return false;
            }
            return true;
        }

        internal void FormLogData()
        {
            try
            {
                // Append mode creates the file if it is missing; when no header is due, the file
                // is just opened and closed.
                using (fsLogtoFile = new FileStream(this.strTrendLogFileName, FileMode.Append))
                {
                    try
                    {
                        if (blnIsFirstRecord || objTrend.blnConfigurationChanged)
                        {
                            StringBuilder sbOutput = new StringBuilder();
                            sbOutput.Append(objTrend.grpTrendValues.Text);                           
                            sbOutput.Append("\n");
                            sbOutput.Append("Time");
                            // For each curve number in turn, all controls are scanned for the one
                            // named trendValues plus that number, so column order follows curve
                            // number, not control order.
                            for (int i = 1; i <= objTrend.intConfigCurveCount; )
                            {
                                foreach (Control ctlParamView in objTrend.grpTrendConfig.Controls)
                                {
                                    if (ctlParamView.Name == "trendValues" + i.ToString(objTrend.objCurrentCultureInfo))
                                    {
                                        ParameterView viewValues = (ParameterView)ctlParamView;
                                        if (viewValues.IsActive)
                                        {
                                            // The separator is added for every active curve even
                                            // when its caption is skipped as already present in
                                            // the header, so the header column count still matches
                                            // the rows.
                                            sbOutput.Append(";");
                                            if (!sbOutput.ToString().Contains(viewValues.Caption))
                                                sbOutput.Append(viewValues.Caption);
                                        }
                                    }
                                }
                                i++;
                            }
                            // Both flags are cleared only after the header is built, so the next
                            // calls write no header until the configuration changes again.
                            if (objTrend.blnConfigurationChanged)
                                objTrend.blnConfigurationChanged = false;
                            if (blnIsFirstRecord)
                                blnIsFirstRecord = false;
                                                        
                            // Encoding.Unicode is UTF-16; StreamWriter writes its byte-order mark
                            // only when the stream is at position zero, so a newly created file
                            // starts with one and appended lines do not. Closing the writer also
                            // closes the file stream.
                            StreamWriter swStreamWriter = new StreamWriter(fsLogtoFile, Encoding.Unicode);
                            swStreamWriter.WriteLine(sbOutput.ToString());
                            swStreamWriter.Close();
                        }
                        
                    }
                    catch (NullReferenceException e)
                    {                      
                        DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                    }
                    catch (IndexOutOfRangeException e)
                    {                       
                        DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                    }
                    catch (UnauthorizedAccessException e)
                    {                        
                        DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                    }
                    catch (IOException e)
                    {                       
                        DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                    }
                    catch (ArgumentException e)
                    {                      
                        DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("FILE_WRITE_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), string.Empty, 0);
            }
            catch (ArgumentException)
            {
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("FILE_WRITE_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), string.Empty, 0);
            }
            catch (IOException)
            {
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("FILE_WRITE_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), string.Empty, 0);
            }
        }

        /// <summary>
        /// Opens the file in append mode for every line. IO, access and argument errors are caught here.
        /// </summary>
        internal void WriteToFile(string Content)
        {
            try
            {
                // The file is opened and closed on every call, so it is not held open between
                // timer ticks; an empty or invalid name ends in the ArgumentException handler
                // below.
                fsLogtoFile = new FileStream(strTrendLogFileName, FileMode.Append);
                StreamWriter swStreamWriter = new StreamWriter(fsLogtoFile, Encoding.Unicode);
                swStreamWriter.WriteLine(Content);
                swStreamWriter.Close();
            }
            catch (UnauthorizedAccessException)
            {
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("FILE_WRITE_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), string.Empty, 0);
            }
            catch (ArgumentException)
            {
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("FILE_WRITE_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), string.Empty, 0);
            }
            catch (IOException)
            {
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("FILE_WRITE_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), string.Empty, 0);
            }
        }        

        /// <summary>
        /// Builds one row: the current time in the current culture, then ';value unit' for each
        /// active curve, for example 'time;12.5 V;3 A'.
        /// </summary>
        internal void logTimer_Tick(object sender, EventArgs e)
        {
            string strvalue = string.Empty;
            string strunit = string.Empty;
            StringBuilder sbOutput = new StringBuilder();
            sbOutput.Append(DateTime.Now.ToString(objTrend.objCurrentCultureInfo));
            for (int i = 1; i <= objTrend.intConfigCurveCount; )
            {
                foreach (Control ctlParamView in objTrend.grpTrendConfig.Controls)
                {
                    if (ctlParamView.Name == "trendValues" + i.ToString(objTrend.objCurrentCultureInfo)) 
                    {
                        ParameterView viewValues = (ParameterView)ctlParamView;
                        if (viewValues.IsActive)
                        {
                            // strvalue and strunit are shared by all curves, passed by ref and
                            // read right after the call.
                            viewValues.GetValueTextData(ref strvalue,ref strunit);
                            sbOutput.Append(";" + strvalue + " " + strunit);
                        }
                    }
                }
                i++;
            }
            WriteToFile(sbOutput.ToString());
        }       
        #endregion // INTERNAL MEMBERS
    }
}
