/*
 * Connects the DTGTrend form to its parent's resource texts. It also saves and restores the trend
 * view settings as one '#'-separated string in objTrendData.strObjectData.
 * GetCurrentSettingsValues writes that string from the form's curve controls, and
 * SetCurrentSettingsValues reads it back in the same curve-number order. Checksettings drives the
 * restore: it registers the object name, then applies saved settings only when they are not
 * defaults and no filtered values are loaded, and otherwise may show a message.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Text;
using System.Windows.Forms;
namespace DRAVEVIO.DTM500.Library
{
    internal class Helper
    {
        #region PRIVATE_MEMBERS
        DTGTrend objTrend;
        #endregion //PRIVATE_MEMBERS
        #region PUBLIC_MEMBERS

        public Helper(DTGTrend trend)
        {
            this.objTrend = trend;
        }
        #endregion //PUBLIC_MEMBERS
        #region INTERNAL_MEMBERS         
        internal void LoadResourceStrings()
        {
            string strDisplayText = string.Empty;
            // An empty lookup result leaves the existing control text in place.
            strDisplayText = this.GetTextFromResource("DTGTrend_Values");
            if (!string.IsNullOrEmpty(strDisplayText))
            {
                objTrend.grpTrendValues.Text = strDisplayText;
            }

            strDisplayText = this.GetTextFromResource("DTGTrend_Area");
            if (!string.IsNullOrEmpty(strDisplayText))
            {
                objTrend.grpTrendArea.Text = strDisplayText;
            }
            strDisplayText = this.GetTextFromResource("DTGTrend_Configuration");
            if (!string.IsNullOrEmpty(strDisplayText))
            {
                objTrend.grpTrendConfig.Text = strDisplayText;
            }
            strDisplayText = this.GetTextFromResource("DTGTrend_LogToFile");
            if (!string.IsNullOrEmpty(strDisplayText))
            {
                objTrend.chkLogToFile.Text = strDisplayText;
            }
            strDisplayText = this.GetTextFromResource("DTGTrend_Browse");
            if (!string.IsNullOrEmpty(strDisplayText))
            {
                objTrend.btnBrowse.Text = strDisplayText;
            }
        }

        /// <summary>
        /// Without a parent, or for an empty id, the id itself is returned; otherwise the parent's
        /// result is returned as is, and GetToolTip treats a null result as empty.
        /// </summary>
        internal string GetTextFromResource(string ResourceId)
        {
            string strResourceID = ResourceId;
            if (!string.IsNullOrEmpty(ResourceId) && objTrend.objParent != null)
            {
                strResourceID = objTrend.objParent.GetTextFromResource(ResourceId);
            }
            return strResourceID;
        }

        internal string GetToolTip(string resourceID)
        {
            string toolTip = string.Empty;
            toolTip = this.GetTextFromResource(resourceID) ?? string.Empty;
            // Only the first '&', the WinForms access-key marker, is removed: '&Browse' becomes
            // 'Browse' and 'A&&B' becomes 'A&B'.
            int index = toolTip.IndexOf('&');
            if (index >= 0)
            {
                toolTip = toolTip.Remove(index, 1);
            }
            return toolTip;
        }
        /// <summary>
        /// Appends one curve record: the active flag as 1 or 0, '%', the combo index, then '#'. An
        /// active curve at index 3 gives '1%3#'.
        /// </summary>
        private void UpdateViewSettingsString(ref StringBuilder sbData, bool checkState, int comboIndex)
        {
            sbData.Append((Convert.ToInt32(checkState, objTrend.objCurrentCultureInfo)));
            sbData.Append("%");
            sbData.Append(comboIndex);
            sbData.Append("#");
        }

        /// <summary>
        /// Layout is "#path#log#" followed by one record per curve, for example
        /// "#C:\Logs#1#1%3#0%0#". An empty path is stored as " " so the split in
        /// SetCurrentSettingsValues still yields a path field, and a '#' in the path is stored as
        /// '|', which no Windows path holds, so it does not split the path.
        /// </summary>
        internal void GetCurrentSettingsValues()
        {
            // With no curves, nothing is stored and the previous string stays.
            if (objTrend.intConfigCurveCount <= 0)
                return;

            StringBuilder sbData = new StringBuilder();
            sbData.Append("#");
            if (string.IsNullOrEmpty(objTrend.strSavePath))
            {
                sbData.Append(" ");
            }
            else
                sbData.Append(objTrend.strSavePath.Replace('#', '|'));
            sbData.Append("#");
            sbData.Append(Convert.ToInt32(objTrend.chkLogToFile.Checked, objTrend.objCurrentCultureInfo));
            sbData.Append("#");
            // Records are written by curve number, and SetCurrentSettingsValues reads them back by
            // the same numbers starting at the third field.
            for (int i = 1; i <= objTrend.intConfigCurveCount; )
            {
                foreach (Control ctlParamView in objTrend.grpTrendConfig.Controls)
                {
                    if (ctlParamView.Name == "trendValues" + i.ToString(objTrend.objCurrentCultureInfo))
                    {
                        ParameterView viewValues = (ParameterView)ctlParamView;
                        UpdateViewSettingsString(ref sbData, viewValues.IsActive, viewValues.intIndex);
                    }
                }
                i++;
            }
            objTrend.objTrendData.strObjectData = sbData.ToString();
        }
        private void SetCurrentSettingsValues()
        {
            if (String.IsNullOrEmpty(objTrend.strObjectNameTrend) || objTrend.intConfigCurveCount <= 0)
                return;
            char[] detseperator = new char[] { '#' };
            char[] teseperator = new char[] { '%' };
            
            // RemoveEmptyEntries drops the blanks from the leading and trailing '#', so
            // '#C:\Logs#1#1%3#0%0#' gives C:\Logs, 1, 1%3 and 0%0.
            string[] strArr = objTrend.objTrendData.strObjectData.Split(detseperator, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < strArr.Length; i++)
            {
                // Entries that begin with two NUL characters are treated as empty.
                if (strArr[i].StartsWith("\0\0", StringComparison.Ordinal))
                    strArr[i] = string.Empty;
            }
            if (!strArr[0].Equals(" "))
            {
                objTrend.strSavePath = strArr[0].Replace('|', '#');
            }
            else
                objTrend.strSavePath = string.Empty;
            objTrend.txtPath.Text = objTrend.strSavePath;
            // The log file name is rebuilt right away so that it uses the restored path.
            objTrend.objFileHelper.FormTrendLogFileName();
            int m = 2;
            string[] arr=null;
            // Curves 1 to intConfigCurveCount, as saved, each take the next record starting at
            // m = 2.
            for (int i = 1; i <= objTrend.intConfigCurveCount; )
            {
                foreach (Control ctlParamView in objTrend.grpTrendConfig.Controls)
                {
                    if (ctlParamView.Name == "trendValues" + i.ToString(objTrend.objCurrentCultureInfo))
                    {
                        arr = strArr[m++].Split(teseperator, StringSplitOptions.RemoveEmptyEntries);
                        // The flag is parsed as a number before the boolean conversion, so '0%0'
                        // sets the curve inactive with combo index 0, and any nonzero flag means
                        // active.
                        if (arr.Length != 0)
                        {
                            ((ParameterView)ctlParamView).SetCurrentSettings(Convert.ToBoolean(Convert.ToInt32((arr[0]), objTrend.objCurrentCultureInfo),objTrend.objCurrentCultureInfo), Convert.ToInt32(arr[1], objTrend.objCurrentCultureInfo));
                        }
                    }
                }
                i++;
            }
            // The log checkbox is set last, after the path, file name and curves are restored.
            if (strArr.Length > 1)
            {
                objTrend.chkLogToFile.Checked = Convert.ToBoolean(Convert.ToInt32(strArr[1], objTrend.objCurrentCultureInfo), objTrend.objCurrentCultureInfo);
            }
        }
        internal void Checksettings()
        {
            if (!String.IsNullOrEmpty(objTrend.strObjectNameTrend))
            {                
                objTrend.objTrendData.RegisterViewSettings(objTrend.strObjectNameTrend);
                // Saved settings are applied only when they are not defaults and no filtered
                // values are loaded; when filtered values are loaded, the user gets a message
                // instead and the settings stay as they are.
                if (!objTrend.objTrendData.blnDefaultSettings && objTrend.objXMLloader.ArlFileredValues == null)
                {
                    SetCurrentSettingsValues();
                }
                else if (!objTrend.objTrendData.blnDefaultSettings && (objTrend.objXMLloader.ArlFileredValues != null))
                    objTrend.objDlg.DTGMessageBox(GetTextFromResource("DTGTREND_FILTER_SETTINGS"), MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, GetTextFromResource("Trend"), string.Empty,0);
            }
        }
        #endregion // INTERNAL MEMBERS
    }
}
