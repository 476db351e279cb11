namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.IO;
    using System.Xml;


    #region Structure Definitions
    /// <summary>
    /// Stores the defaults values read from Configuration file
    /// </summary>
    internal struct XmlObjectNames
    {
        // The objectname that represents the Value that we want to display on the curve for each device
        internal string strObjectValue;

        // The object name that represents the status of the value for each connected device
        internal string strObjectStatus;

        // The caption of the curve
        internal string strCaption;

        // The min and max values that will be shown on the vertical axis for each device curve
        internal string strObjectMin;
        internal string strObjectMax;

        // The object that represents the unit of the Value that will appear on the vertical axis
        internal string strObjectUnit;

        // The cycle time or refresh rate of the value that will be displayed on this curve
        internal int intCycleTime;

        // Boolean to identify, whether a split is needed for value and status
        internal bool blnShadow;

        // The precision of the value when displayed on the trend
        internal int intPrecision;

        // true : use the current value of the channel instead of the status
        internal bool IsOutputCurrent;
    }
    #endregion

    /// <summary>
    /// XmlLoader reads the DTGTrend configuration file and 
    /// stores informations in the Trend control.
    /// </summary>
    internal class XmlLoader
    {
        // Instance of DTGTrend
        private DTGTrend objTrend;

        // Filtered Values of configured paramter values
        internal ArrayList ArlFileredValues;

        #region Variable Declaration
        // Trend configuration file path and name
        private string strPath;

        // Xml document to be loaded.
        private XmlDocument xdocTrendConfigXml;
        private string[] strFilterArray;

        // TimeStamp
        private bool blnShadow = false;
        internal short shCycleTime = 0;

        // Object time
        private string strObjectTime = string.Empty;

        // Log interval
        private short intLogInterval = 0;
        #endregion

        /// <summary>
        /// Constructor initialise Trend instance variable.
        /// </summary>
        /// <param name="trend"></param>
        public XmlLoader(DTGTrend trend)
        {
            this.objTrend = trend;
        }

        /// <summary>
        /// Loads the trend configuration file and updates the corresponding 
        /// data in the trend control
        /// </summary>
        /// <param name="objDDMgr"></param>
        internal void LoadFromXML(IDDManager objDDMgr)
        {
            // Starts at zero so that an early return, such as a missing file, leaves the trend
            // with no configured curves.
            objTrend.intConfigCurveCount = 0;

            try
            {
                // Get the file path configured in DDS
                objDDMgr.GetGeneralFilename("HelpFile", out this.strPath);
                IDlg objDlg = Dlg.GetInstance;
                this.strPath = Path.Combine(objDlg.GetInstallationRoot, this.strPath);
                // Cuts the path back to the folder that holds the help file; the trend
                // configuration file name is then appended to that folder.
                int index = this.strPath.LastIndexOf("\\");
                this.strPath = this.strPath.Substring(0, index);
                this.strPath = this.strPath + "\\" + objTrend.strTrendConfigFileName;

                // Load the configuration file
                if (File.Exists(this.strPath))
                {
                    this.xdocTrendConfigXml = new XmlDocument();
                    // With no resolver, loading the document does not fetch external entities or
                    // DTDs named in the file.
                    this.xdocTrendConfigXml.XmlResolver = null;
                    this.xdocTrendConfigXml.Load(strPath);
                }
                else
                {
                    // A missing file is reported to the user, not traced, and the method returns
                    // with a curve count of zero.
                    this.objTrend.objDlg.DTGErrorMsg(Constants.COMPONENTNAME, SeverityLevel.ERROR, this.objTrend.objHelper.GetTextFromResource("DTGTrend_ConfigPath") + "\n" + this.strPath);
                    return;
                }
                XmlNode[] nodes = XMLHelper.GetSpecificNode(xdocTrendConfigXml, Constants.TREND, Constants.XMLHELPER_FILTER);
                bool blnFilterApplied = false;
                string strFilterValue = null;
                if (nodes != null && !string.IsNullOrEmpty(nodes[0].InnerText))
                {
                    strFilterValue = this.objTrend.objTrendData.GetFilterValue(nodes[0].InnerText);
                    // Trims padding NUL characters from both ends of the filter string before it
                    // is split.
                    strFilterValue = strFilterValue.Trim(new char[] { Constants.ZERO_STRING[0] });
                    // If trimming leaves the string empty, the filter is treated as absent below.
                    if (strFilterValue.Length > 0 && strFilterValue[strFilterValue.Length - 1] == Constants.SEMICOLON_CHAR)
                    {
                        strFilterValue = strFilterValue.Remove(strFilterValue.Length - 1);
                    }

                    // Data slots are sized from the raw entry count, so empty entries still count:
                    // "3;;7" gives 3 slots.
                    objTrend.objTrendData.InitData(strFilterValue.Split(new char[] { Constants.SEMICOLON_CHAR }).Length);

                    // Removes any NUL characters left inside; if nothing remains, the filter is
                    // treated as absent.
                    strFilterValue = strFilterValue.Replace(Constants.ZERO_STRING, "");
                    if (!string.IsNullOrEmpty(strFilterValue))
                    {
                        blnFilterApplied = true;
                        // The added leading and trailing semicolons let a curve id be matched as
                        // ";id;", so id 1 does not match inside 12.
                        strFilterValue = Constants.SEMICOLON + strFilterValue + Constants.SEMICOLON;
                    }
                }
                XmlNode[] curveNodes = XMLHelper.GetSpecificNode(xdocTrendConfigXml, Constants.TREND, Constants.PARAMETERS);                

                int intConfigCurveCount;

                if (blnFilterApplied)
                {
                    this.strFilterArray = strFilterValue.Split(new char[] { Constants.SEMICOLON_CHAR });
                    // The split of ";a;b;" has an empty first and last item, so two are dropped:
                    // ";3;7;" gives 2 curves.
                    intConfigCurveCount = this.strFilterArray.Length - 2;
                    ArlFileredValues = new ArrayList(intConfigCurveCount);
                }
                else
                {
                    // With no filter, every child of the first Parameters node is a curve, and
                    // data is sized to that count.
                    intConfigCurveCount = curveNodes[0].ChildNodes.Count;
                    objTrend.objTrendData.InitData(intConfigCurveCount);
                }

                // The display shows at most five curves; any further configured curves are still
                // loaded below but never shown.
                objTrend.intConfigCurveCount = intConfigCurveCount > 5 ? 5 : intConfigCurveCount;
                                
                foreach (XmlNode curveNode in curveNodes)
                {
                    XmlNode[] parameterNodes = XMLHelper.GetChildNodes(curveNode.ChildNodes, Constants.XMLHELPER_PARAMETER);
                    // Both indexes restart for each Parameters node, so a second node writes over
                    // the slots of the first.
                    int curveIndex = 0, filterIndex = 0;

                    foreach (XmlNode pmNode in parameterNodes)
                    {
                        if (blnFilterApplied)
                        {
                            try
                            {
                                // Empty filter entries are skipped up to the next entry
                                while (string.IsNullOrEmpty(this.strFilterArray[filterIndex]))
                                {
                                    filterIndex++;
                                }
                            }
                            catch (IndexOutOfRangeException)
                            {
                                // A filter index past the end of the array skips this parameter
                                // instead of failing the whole load.
                                continue;
                            }
                            catch (NullReferenceException)
                            {
                                continue;
                            }

                            // Once every filter entry is used, the remaining parameters are
                            // skipped.
                            if (filterIndex == strFilterArray.Length)
                            {
                                continue;
                            }

                            // A parameter whose id attribute is missing or unreadable gets id 0
                            // and is kept only if 0 is in the filter.
                            if (!(strFilterValue.Contains(Constants.SEMICOLON + GetCurveId(pmNode, this.objTrend.objCurrentCultureInfo).ToString(this.objTrend.objCurrentCultureInfo) + Constants.SEMICOLON)))
                            {
                                continue;
                            }
                        }
                       
                        // The list exists only when a filter was applied, so with no filter
                        // nothing is recorded here.
                        if (ArlFileredValues != null)
                        {
                            // The value added is the filter entry at filterIndex, not the
                            // parameter's own id.
                            ArlFileredValues.Add(Convert.ToInt16(this.strFilterArray[filterIndex], this.objTrend.objCurrentCultureInfo));
                        }

                        XmlNode pmChildNode = XMLHelper.GetSpecificNode(pmNode, Constants.XMLHELPER_OBJECTNAMEVALUE);
                        // Load the Object name value for the corresponding paramter
                        if (pmChildNode != null)
                        {
                            objTrend.objTrendData.StoreObjectValues(curveIndex, XMLHelper.GetNodeValue(pmChildNode));
                        }

                        pmChildNode = XMLHelper.GetSpecificNode(pmNode, Constants.XMLHELPER_OBJECTCAPTIONID);
                        // Load the Object caption value for the corresponding parameter
                        if (pmChildNode != null)
                        {
                            // The caption node holds a resource id; the text shown comes from the
                            // resource lookup.
                            objTrend.objTrendData.StoreCaption(curveIndex, objTrend.objHelper.GetTextFromResource(XMLHelper.GetNodeValue(pmChildNode)));
                        }

                        pmChildNode = XMLHelper.GetSpecificNode(pmNode, Constants.XMLHELPER_OBJECTNAMESTATUS);
                        // Load the Object Status for the corresponding parameter
                        if (pmChildNode != null)
                        {
                            objTrend.objTrendData.StoreObjectStatus(curveIndex, XMLHelper.GetNodeValue(pmChildNode));
                        }

                        pmChildNode = XMLHelper.GetSpecificNode(pmNode, Constants.XMLHELPER_OBJECTNAMEMIN);
                        // Load the Object Min value for the corresponding paramter
                        if (pmChildNode != null)
                        {
                            objTrend.objTrendData.StoreObjectMin(curveIndex, XMLHelper.GetNodeValue(pmChildNode));
                        }

                        pmChildNode = XMLHelper.GetSpecificNode(pmNode, Constants.XMLHELPER_OBJECTNAMEMAX);
                        // Load the Object Max value for the corresponding parameter
                        if (pmChildNode != null)
                        {
                            objTrend.objTrendData.StoreObjectMax(curveIndex, XMLHelper.GetNodeValue(pmChildNode));
                        }

                        pmChildNode = XMLHelper.GetSpecificNode(pmNode, Constants.XMLHELPER_OBJECTNAMEUNIT);
                        // Load the Object Unit for the corresponding paramter
                        if (pmChildNode != null)
                        {
                            objTrend.objTrendData.StoreObjectUnit(curveIndex, XMLHelper.GetNodeValue(pmChildNode));
                        }

                        pmChildNode = XMLHelper.GetSpecificNode(pmNode, Constants.XMLHELPER_CYCLETIMEVALUE);
                        // Load the cyletimevalue for the corresponding parameter
                        if (pmChildNode != null)
                        {
                            // A cycle time that is not a number throws FormatException, which is
                            // not among the outer catches.
                            objTrend.objTrendData.StoreCycleTime(curveIndex, Convert.ToInt32(XMLHelper.GetNodeValue(pmChildNode), this.objTrend.objCurrentCultureInfo));
                        }

                        pmChildNode = XMLHelper.GetSpecificNode(pmNode, Constants.XMLHELPER_SHADOW);
                        // Load the shadow of the corresponding parameter
                        if (pmChildNode != null)
                        {
                            objTrend.objTrendData.StoreShadow(curveIndex, XMLHelper.GetNodeValue(pmChildNode));
                        }

                        pmChildNode = XMLHelper.GetSpecificNode(pmNode, Constants.XMLHELPER_PRECISION);
                        // Load the precision of the corresponding parameter
                        if (pmChildNode != null)
                        {
                            objTrend.objTrendData.StorePrecision(curveIndex, XMLHelper.GetNodeValue(pmChildNode));
                        }

                        pmChildNode = XMLHelper.GetSpecificNode(pmNode, Constants.XMLHELPER_ISOUTPUTCURRENT);
                        // Load the IsOutputCurrent of the corresponding parameter
                        if (pmChildNode != null)
                        {
                            objTrend.objTrendData.StoreIsOutputCurrent(curveIndex, XMLHelper.GetNodeValue(pmChildNode));
                        }

                        // Only parameters that passed the filter advance curveIndex, so kept
                        // curves fill slots 0, 1, 2 in order.
                        curveIndex++;
                        filterIndex++;                        
                    }
                }

                // Load Custom time values
                XmlNode[] nTimeStamp = XMLHelper.GetSpecificNode(this.xdocTrendConfigXml, Constants.TREND, Constants.XMLHELPER_TIMESTAMP);
                // If the file has no TimeStamp section, the trend keeps its usual time base and
                // only the log settings follow.
                if (nTimeStamp != null)
                {
                    foreach (XmlNode objTimeStampNode in nTimeStamp)
                    {
                        // Time
                        XmlNode pmTimeNode = XMLHelper.GetSpecificNode(objTimeStampNode, Constants.XMLHELPER_TIMESTAMPOBJECT);
                        this.strObjectTime = XMLHelper.GetNodeValue(pmTimeNode);

                        // Shadow
                        XmlNode pmShadowNode = XMLHelper.GetSpecificNode(objTimeStampNode, Constants.XMLHELPER_SHADOW);
                        // A Shadow value that is not "true" or "false" throws FormatException,
                        // which is not caught here.
                        this.blnShadow = Convert.ToBoolean(XMLHelper.GetNodeValue(pmShadowNode), this.objTrend.objCurrentCultureInfo);

                        // Cycle Time
                        if (this.blnShadow)
                        {
                            XmlNode pmShadowCyleTimeNode = XMLHelper.GetSpecificNode(objTimeStampNode, Constants.XMLHELPER_CYCLETIMEVALUE);
                            // The cycle time is read only when Shadow is true; otherwise the field
                            // keeps its last value, which starts at 0.
                            this.shCycleTime = Convert.ToInt16(XMLHelper.GetNodeValue(pmShadowCyleTimeNode), this.objTrend.objCurrentCultureInfo);
                        }

                        // Registers the custom time object to shadow queue
                        this.objTrend.blnCustomTime = this.objTrend.objTrendData.RegisterCustomTimeObject(this.strObjectTime, this.blnShadow, this.shCycleTime);

                        if (objTrend.blnCustomTime)
                        {
                            // Removing the handler before adding it means running the loader again
                            // never subscribes it twice.
                            this.objTrend.objTrendData.UpdateCustomTimeValues -= new EventHandler<ValueArgs>(this.objTrend.objChartHelper.objTrendData_UpdateCustomTimeValues);
                            this.objTrend.objTrendData.UpdateCustomTimeValues += new EventHandler<ValueArgs>(this.objTrend.objChartHelper.objTrendData_UpdateCustomTimeValues);

                            // A device-supplied time swaps the polling-time panel for the scale
                            // panel.
                            this.objTrend.pnlScale.Visible = true;
                            this.objTrend.pnlPollingTime.Visible = false;
                            this.objTrend.LoadCustomTimeCombo();
                        }
                    }
                }

                // Log settings
                XmlNode[] logSettingNodes = XMLHelper.GetSpecificNode(this.xdocTrendConfigXml, Constants.TREND, Constants.XMLHELPER_LOGSETTINGS);

                // Do not log if no log settings are present
                if (logSettingNodes == null)
                {
                    // With no log settings, logging stays off and the method ends here.
                    return;
                }

                foreach (XmlNode logSettingNode in logSettingNodes)
                {
                    // Filename
                    XmlNode pmFileName = XMLHelper.GetSpecificNode(logSettingNode, Constants.XMLHELPER_LOGFILESUBNAME);
                    this.objTrend.strLogFileSubName = XMLHelper.GetNodeValue(pmFileName);

                    // Log Interval
                    XmlNode pmLogInterval = XMLHelper.GetSpecificNode(logSettingNode, Constants.XMLHELPER_LOGINTERVAL);
                    string value = XMLHelper.GetNodeValue(pmLogInterval);
                    this.intLogInterval = Convert.ToInt16(value, this.objTrend.objCurrentCultureInfo);
                    // The interval is configured in seconds: a value of 5 gives 5000 ms. An Int16
                    // limits it to 32767 seconds.
                    this.objTrend.logTimer.Interval = intLogInterval * 1000;
                }
            }
            catch (XmlException xmlEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage(Constants.COMPONENTNAME, Severity.ERROR, xmlEx.Message + xmlEx.StackTrace);
            }
            catch (IndexOutOfRangeException outEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage(Constants.COMPONENTNAME, Severity.ERROR, outEx.Message + outEx.StackTrace);
            }
            catch (NullReferenceException nullEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage(Constants.COMPONENTNAME, Severity.ERROR, nullEx.Message + nullEx.StackTrace);
            }
        }

        /// <summary>
        /// Reads the parameter's "id" attribute and returns 0 when it is missing or cannot be read.
        /// </summary>
        private static short GetCurveId(XmlNode node, CultureInfo culInfo)
        {
            short retVal;
            if (node != null && node.Attributes != null)
            {
                try
                {
                    // A missing attribute throws NullReferenceException, caught below; text that
                    // is not a number throws FormatException, which is not caught.
                    retVal = Convert.ToInt16(node.Attributes["id"].Value, culInfo);
                }
                catch (XmlException)
                {
                    retVal = 0;
                }
                catch (NullReferenceException)
                {
                    retVal = 0;
                }
                catch (IndexOutOfRangeException)
                {
                    retVal = 0;
                }
            }
            else
            {
                return 0;
            }

            return retVal;
        }
    }
}
