/*
 * A Windows Forms text box that edits one device parameter with a caption label and a unit
 * caption, and keeps an icon that marks the value as unchanged, modified, invalid or connected.
 * Register creates a DTMLabelTextUnitView, which the code reads as myClass and which supplies data
 * type, culture, original text and write access; UnRegister releases it, and most methods do
 * nothing without it. Each keystroke builds the candidate text and checks it against the data
 * type. On leave, the text is written through the view, rolled back if that fails, and the data
 * state is reported to the parent. strText holds the working text, strOldValue the last accepted
 * value, and the icon carries the change state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace DRAVEVIO.DTM500.Library
{
	[ToolboxBitmap(typeof(global::resBitMap), "DRAVEVIO.DTM500.Library.DTGTextBox.bmp")]
    public sealed class DTGLabelTextUnit : DTGIntermediateTextBox, IRegUnregister
	{
        /// <summary>
        /// Only when blnChangeOnKeyPress is false does Text_ copy this value into strOldValue, so
        /// typed text never replaces the rollback baseline until a write succeeds on leave.
        /// </summary>
        internal string strText = string.Empty;  // the value of the this property is same as DigitalText prpperty format wise.but this value store temporary text when user is changing values
        internal string strMinLimit = string.Empty;
        internal string strMaxLimit = string.Empty;
        private string strObjectNameText;
        private string strObjectNameUnit;
        const int m_def_CycleTimeText = 0;
        const bool m_def_RegisterStatus = new bool();
        private short sCycleTimeUnit = 0;
        const short m_def_CycleTimeUnit = 0;
        private string strToolTipTextID;
        private string strToolTipIconID;
        private string strLabelTextID;
        internal string strUnitTextID;
        private bool blnRegisterStatusText;
        private bool blnRegisterStatusUnit;
        /// <summary>
        /// The last accepted value. DTGLabelTextUnit_Leave restores it when PutAsString fails and
        /// replaces it with strText when the write succeeds.
        /// </summary>
        internal string strOldValue = string.Empty;
        private string strObjectNameDispVal;
        private DTMLabelTextUnitView myClass = null;
        /// <summary>
        /// True while this control has added one to the view's invalid data-set count.
        /// SwitchErrorText uses it so each control adds and removes at most one, however many
        /// invalid keystrokes arrive in a row.
        /// </summary>
        bool blnInvalidDataSet = false;
        /// <summary>
        /// Resolves resource ids to text for the label, unit and tool tips and receives data-state
        /// updates. It is set in Register before the view is created, so the WriteLabel and
        /// WriteUnit calls made there can already resolve text.
        /// </summary>
        internal IResource objParent;
        /// <summary>
        /// Set by CommitParameterChange and DiscardParameterChange. UnRegister calls Change(true)
        /// on the view only when neither flag is set.
        /// </summary>
        private bool blnDataCommited = false;
        private bool blnDataDiscarded = false;
        internal DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set on each key event and cleared on leave. While it is set, Text_ leaves strOldValue
        /// unchanged.
        /// </summary>
        private bool blnChangeOnKeyPress = false;
        /// <summary>
        /// Resource ids for the icon tool tip, resolved through TextFromResource by
        /// WriteToolTipIcon.
        /// </summary>
        private const string MODIFIED = "DTM_Tooltip_Modified";
        private const string INVALID = "DTM_Tooltip_Invalid";
        private const string INSECURE = "DTM_Tooltip_Insecure";
        private const string NONE = "";
        /// <summary>
        /// creates an instance of <see langword="DTGLabelTextUnit" /> class.
        /// </summary>
        public DTGLabelTextUnit()
        {
            // Sets every id and name to a known value before any event handler can run, so string
            // methods on them do not meet null.
            strText = string.Empty;
            strToolTipTextID = string.Empty;
            strLabelTextID = string.Empty;
            strUnitTextID = string.Empty;
            strObjectNameText = string.Empty;
            strObjectNameUnit = m_def_ObjectNameUnit;
            strObjectNameDispVal = string.Empty;
            // Handlers for enable changes, focus loss, key input, visibility of label and unit,
            // and text changes drive the icon and the read-only state. The TextChanged handler is
            // attached to the event this class declares, which OnTextChanged raises.
            this.EnabledChanged += new System.EventHandler(DTGLabelTextUnit_EnabledChanged);
            this.Leave += new System.EventHandler(DTGLabelTextUnit_Leave);
            this.Load += new System.EventHandler(DTGLabelTextUnit_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(DTGLabelTextUnit_KeyPress);
            this.KeyDown += new KeyEventHandler(DTGLabelTextUnit_KeyDown);
            this.VisibleUnitChanged += new System.EventHandler(DTGLblTxtUnit_VisibleUnitChanged);
            this.VisibleLabelChanged += new System.EventHandler(DTGLblTxtUnit_VisibleLabelChanged);
            this.TextChanged += new EventHandler(DTGLabelTextUnit_TextChanged);
            base.ReadOnly = false;
            if (myClass != null)
            {
                if (base.SetIcon != ParameterIcon.NONE && ShowIcon)
                {
                    myClass.UpdateDataChangeStatus(ParameterIcon.NONE, base.SetIcon);
                }
            }
            // The control starts with no icon, that is with the NOT_CHANGED data state from
            // ControlDataChange.
            base.SetIcon = ParameterIcon.NONE;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.ReadOnly = false;
            }
        }

        /// <summary>
        /// For ASCII and packed string types, a text longer than the view's LengthText marks the
        /// value invalid. For example, with LengthText 8, a nine-character text sets the INVALID
        /// icon. Shorter text does not clear the icon here; that happens through the key and
        /// modified-icon logic.
        /// </summary>
        void DTGLabelTextUnit_TextChanged(object sender, EventArgs e)
        {
            if (myClass == null)
            {
                return;
            }
            if (myClass.DataTypeText == DataTypeId.STRING_ASCII || myClass.DataTypeText == DataTypeId.STRING_PACKED)
            {
                if (base.Text.Length > myClass.LengthText)
                {
                    SwitchErrorText(true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the text to be shown for the tool tip of DTGLabelTextUnit.
        /// </summary>
        /// <value>The value of the text to be shown for the tool tip of DTGLabelTextUnit.</value>

        [Browsable(true)]
        [Category("DTM")]
        public string ToolTipText
        {
            get
            {
                return strToolTipTextID;
            }
            set
            {
                try
                {
                    // Stores the id and resolves the tool tip and its icon right away, so a new id
                    // shows without waiting for a resource refresh.
                    strToolTipTextID = value;
                    WriteToolTip();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Gets or sets the Id string for obtaining the textbox tooltip icon.
        /// </summary>
        /// <value>The value of the Id string for obtaining the textbox tooltip icon.</value>

        [Browsable(true)]
        [Category("DTM")]
        public string ToolTipIcon
        {
            get
            {
                return strToolTipIconID;
            }
            set
            {
                try
                {
                    strToolTipIconID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets or sets the Id string for obtaining the label text.
        /// </summary>
        /// <value>The value of the Id String for obtaining the label text.</value>

        [Browsable(true)]
        [Category("DTM-Label")]
        public string LabelTextId
        {
            get
            {
                return strLabelTextID;
            }
            set
            {
                try
                {
                    strLabelTextID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Gets or set the Id string for obtaining the unit text.
        /// </summary>
        /// <value>The value of the ID string for obtaining the unit text.</value>

        [Browsable(true)]
        [Category("DTM-Unit")]
        public string UnitTextId
        {
            get
            {
                return strUnitTextID;
            }
            set
            {
                try
                {
                    strUnitTextID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
       /// <summary>
       /// Gets or sets the object name for the unit.
       /// </summary>
       [Browsable(true)]
        [Category("DTM-Unit")]
        public string ObjectNameUnit
        {
            get
            {
                return strObjectNameUnit;
            }
            set
            {
                try
                {
                    // At design time the name is shown as the unit caption, and only when the unit
                    // is visible. At run time the caption comes from UnitTextId through WriteUnit.
                    strObjectNameUnit = value;
                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    {
                        if (VisibleUnit == true)
                        {
                            CaptionUnit = strObjectNameUnit;
                        }
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
       /// <summary>
       /// Gets or set a value that specifies whether individual object can be seen by all the other objects.
       /// </summary>
       [Browsable(false)]
       public bool RegisterStatusUnit
        {
            get
            {
                return blnRegisterStatusUnit;
            }
            set
            {
                try
                {
                    blnRegisterStatusUnit = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the value of this property.
        /// </summary>
        internal string Text_
        {
            // Internal path for setting the value. It updates the working text and, outside key
            // editing, the rollback baseline, then pushes the text into the box, refreshes the
            // tool tip and recomputes the modified icon against the view's original text.
            set
            {
                try
                {
                    strText = value;
                    // For example, a value arriving from the device as "12" sets both strText and
                    // strOldValue to "12". After the user types, Text_ changes only strText.
                    if (!blnChangeOnKeyPress)
                        strOldValue = strText;
                    this.Text = strText;
                    WriteToolTip();
                    NormalLogicforModifiedIcon();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Gets or sets an Id string to be used to get text representation for the object.
        /// </summary>
        /// <value>The value of an Id string to be used to get text representation for the object.</value>
        public string ObjectNameDispVal
        {
            get
            {
                return strObjectNameDispVal;
            }
            set
            {
                try
                {
                    strObjectNameDispVal = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Gets or sets the cycle time of the text applet item.
        /// </summary>
        /// <value>The value of the cycle time for the text applet item.</value>
        public short CycleTimeText
        {
            get
            {
                return sCycleTimeText;
            }
            set
            {
                try
                {
                    sCycleTimeText = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Gets or sets the cycle time of the unit applet item.
        /// </summary>
        /// <value>The value of the cycle time for the unit applet item.</value>
        public short CycleTimeUnit
        {
            get
            {
                return sCycleTimeUnit;
            }
            set
            {
                try
                {
                    sCycleTimeUnit = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets/sets the object name for text.
        /// </summary>
        [Browsable(true)]
        [Category("DTM-Text")]
        public string ObjectNameText
        {
            get
            {
                return strObjectNameText;
            }
            set
            {
                try
                {
                    strObjectNameText = value;
                    // At design time the object name is shown as the box text. At run time the
                    // name also keys the data-state update that UpdateControl sends to the parent.
                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    {
                        this.Text = value;
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Stored as entered. No method shown here reads the limits.
        /// </summary>
        public string MinLimt
        {
            get
            {
                return strMinLimit;
            }
            set
            {
                try
                {
                    strMinLimit = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        public string MaxLimt
        {
            get
            {
                return strMaxLimit;
            }
            set
            {
                try
                {
                    strMaxLimit = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// function to format the value to base and rounding off the value to precision.
        /// </summary>
        internal void FormatValue()
        {
            if (myClass == null)
            {
                return;
            }

            double dblNumericValue = 0;
            int index = 0;
            string sSpecifier = string.Empty;
            if ((intPrecision > 0) && !(string.IsNullOrEmpty(strText)) && (Double.TryParse(strText, NumberStyles.Any, myClass.objCurrentCultureInfo.NumberFormat, out dblNumericValue)))
            {
                // Only an upper-case 'E' selects the exponent branch, so "1.5e3" is rounded by the
                // fixed-point branch.
                index = strText.IndexOf('E');
                if (index < 0)
                {
                    // Fixed point with intPrecision decimals. For example, precision 2 turns
                    // "3.14159" into "3.14".
                    sSpecifier = "F" + intPrecision;
                    strText = dblNumericValue.ToString(sSpecifier, myClass.objCurrentCultureInfo);
                }
                else
                {
                    // In the exponent branch the specifier is G with precision + 1 significant
                    // digits. For example, precision 2 and "1.5E3" give G3, which renders 1500 as
                    // "1.5E+03".
                    index = intPrecision + 1;
                    sSpecifier = "G" + index;
                    strText = dblNumericValue.ToString(sSpecifier, myClass.objCurrentCultureInfo);
                }

                return;
            }

            else if (myClass.IsNumericDatatype() && ((Double.TryParse(strText, NumberStyles.Any, myClass.objCurrentCultureInfo.NumberFormat, out dblNumericValue))))
            {
                NumberFormatInfo ni = myClass.objCurrentCultureInfo.NumberFormat;
                strText = dblNumericValue.ToString(ni);
            }

        }
        /// <summary>
        /// Gets or set a value that specifies whether individual object can be seen by all the other objects.
        /// </summary>
        public bool RegisterStatusText
        {
            get
            {
                return blnRegisterStatusText;
            }
            set
            {
                try
                {

                    blnRegisterStatusText = value;
                    // Turning registration on resets the icon: CONNECTED when the view's connect
                    // state is 2, otherwise none. The icon tool tip is cleared either way. Setting
                    // false changes only the flag.
                    if (value == true)
                    {
                        if (myClass != null && myClass.intConnectState == 2)
                        {
                            this.SetIcon = ParameterIcon.CONNECTED;
                        }
                        else
                        {
                            this.SetIcon = ParameterIcon.NONE;
                        }
                        WriteToolTipIcon(NONE);
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Gets or sets a text of this object representation.
        /// </summary>
        public override string Text
        {
            // For numeric types the getter returns a normalised form. The box text is parsed in
            // the view's culture, rendered back with that culture's number format, and then passed
            // through the culture-specific conversion with the current precision. Text that does
            // not parse, such as "-" while the user is typing, is returned unchanged.
            get
            {
                double dblNumericValue = -1;
                string strRetValue = string.Empty;
                if (myClass != null && myClass.IsNumericDatatype())
                {

                    NumberFormatInfo ni = myClass.objCurrentCultureInfo.NumberFormat;
                    try
                    {
                        dblNumericValue = Double.Parse(base.Text, ni);
                        strRetValue = dblNumericValue.ToString(this.myClass.objCurrentCultureInfo.NumberFormat);
                        if (myClass != null)
                        {
                            strRetValue = DTGHelper.ConvertToCultureSpecificNumericValue(myClass.objCurrentCultureInfo, strRetValue, intPrecision);
                        }
                    }
                    catch (System.ArgumentException argEx)
                    {
                        // These three catch blocks cover every failure double.Parse can raise
                        // here, so the getter itself does not throw on user text.
                        return base.Text;
                    }
                    catch (System.FormatException fEx)
                    {
                        return base.Text;
                    }
                    catch (System.OverflowException ofEx)
                    {
                        return base.Text;
                    }
                    return strRetValue;
                }
                return base.Text;
            }

            set
            {
                // A null assignment is ignored and the box keeps its current text.
                if (value == null)
                {
                    return;
                }
				if (myClass == null)
                {
                    // "nan" and "infinity", in any letter case, are shown as "-/-". This check
                    // runs both with and without a view; only the culture used for the comparison
                    // differs.
                    if (string.Compare(value, "nan", true, System.Globalization.CultureInfo.CurrentCulture) == 0 || string.Compare(value, "infinity", true, System.Globalization.CultureInfo.CurrentCulture) == 0)
                    {
                        base.Text = "-/-";
                        return;
                    }
                    // Without a view the value goes in unformatted, and strText is not updated on
                    // this path.
                    base.Text = value;
                }
                else
                {
                    if (string.Compare(value, "nan", true, myClass.objCurrentCultureInfo) == 0 || string.Compare(value, "infinity", true, myClass.objCurrentCultureInfo) == 0)
                    {
                        base.Text = "-/-";
                        return;
                    }
                    if (myClass != null)
                    {
                        // Non-digital formats are converted to the culture-specific numeric form
                        // with the current precision. The baseDigital format is taken literally.
                        if (myClass.enmFormatText != FormatId.baseDigital)
                        {
                            base.Text = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(myClass.objCurrentCultureInfo, value, this.intPrecision);
                        }
                        else
                        {
                            base.Text = value;
                        }
                    }
                    else
                    {
                        base.Text = value;
                    }
                    // Keeps the working text in line with what the box now shows, after any
                    // conversion.
                    strText = base.Text;
                }
                
            }
        }
        /// <summary>
        /// Gets the Digital Text.
        /// </summary>
        public string DigitalText
        {
            // Returns the box text as shown, without the numeric normalisation the Text getter
            // applies.
            get
            {
                return base.Text;
            }
        }

        /// <summary>
        /// FLOAT and DOUBLE set the non-integer flag on the base control. Other types leave the
        /// flag as it is, so it is never reset here.
        /// </summary>
        internal void UpdateBaseDataType(DataTypeId eDataTypeId)
        {
            if (eDataTypeId == DataTypeId.FLOAT || eDataTypeId == DataTypeId.DOUBLE)
            {
                this.blnNonInteger = true;
            }
        }

        internal void WriteToolTipIcon(string sValue)
        {
            base.ToolTipIcon = this.TextFromResource(sValue);
        }
        /// <summary>
        /// Tool tip text and icon tool tip are resolved from their ids together, so that a culture
        /// refresh updates both.
        /// </summary>
        private void WriteToolTip()
        {
            base.ToolTipText = this.TextFromResource(strToolTipTextID);
            WriteToolTipIcon(strToolTipIconID);
        }

        /// <summary>
        /// Sets the icon for a keystroke and keeps the view's invalid count balanced. false marks
        /// the value modified and, if this control had added to the count, removes it. true marks
        /// it invalid and adds to the count once. Read-only boxes are left unchanged.
        /// </summary>
        internal void SwitchErrorText(bool New_Error)
        {
            if (!ReadOnly)
            {
                if (!New_Error)
                {
                    if (myClass != null)
                    {
                        if (base.SetIcon != ParameterIcon.MODIFIED && ShowIcon)
                        {
                            // The view is told about an icon change, passing the new icon and then
                            // the old one, only when the icon really changes and icons are shown.
                            myClass.UpdateDataChangeStatus(ParameterIcon.MODIFIED, base.SetIcon);
                        }
                    }
                    base.SetIcon = ParameterIcon.MODIFIED;
                    WriteToolTipIcon(MODIFIED);

                    if ((blnInvalidDataSet == true))
                    {
                        // The flag is cleared only when the view confirms the decrement, so a
                        // failed call leaves the control counted and a later success can still
                        // remove it.
                        if (myClass.DecrementDataSetStatusCount() == GeneralCodes.SUCCESS)
                        {
                            blnInvalidDataSet = false;
                        }
                    }
                }
                else
                {
                    if (myClass != null)
                    {
                        if (base.SetIcon != ParameterIcon.INVALID && ShowIcon)
                        {
                            myClass.UpdateDataChangeStatus(ParameterIcon.INVALID, base.SetIcon);
                        }
                    }
                    base.SetIcon = ParameterIcon.INVALID;
                    WriteToolTipIcon(INVALID);

                    if ((blnInvalidDataSet == false))
                    {
                        // The flag is set only on a confirmed increment, which keeps a second
                        // invalid keystroke from counting the same control twice.
                        if (myClass.IncrementDataSetStatusCount() == GeneralCodes.SUCCESS)
                        {
                            blnInvalidDataSet = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the unit caption only while the unit is visible. An empty lookup result keeps the
        /// caption it already has.
        /// </summary>
        private void WriteUnit()
        {
            if (base.VisibleUnit)
            {
                string strUnit = TextFromResource(strUnitTextID);
                if (!(String.IsNullOrEmpty(strUnit)))
                {
                    this.CaptionUnit = strUnit;
                }
            }
        }

        /// <summary>
        /// Same rule as WriteUnit, for the label caption and LabelTextId.
        /// </summary>
        internal void WriteLabel()
        {
            if (base.VisibleLabel)
            {
                string strLabel = TextFromResource(strLabelTextID);
                if (!(String.IsNullOrEmpty(strLabel)))
                {
                    this.CaptionLabel = strLabel;
                }
            }
        }
        /// <summary>
        /// Returns an empty string when the id is null or empty or when no parent is set, so
        /// callers can assign the result without checking.
        /// </summary>
        internal string TextFromResource(string ResourceId)
        {
            string RetVal = string.Empty;
            if (!string.IsNullOrEmpty(ResourceId))
            {
                if (objParent != null)
                {
                    RetVal = objParent.GetTextFromResource(ResourceId);
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Signature that matches CallSetText, for handing the value to the control through a
        /// delegate.
        /// </summary>
        internal delegate void SetTextDelegate(string value);

        /// <summary>
        /// Sets the value through Text_ and discards null-reference and null-argument failures, so
        /// a caller passing a value never sees those exceptions.
        /// </summary>
        internal void CallSetText(string value)
        {
            try
            {
                Text_ = value;
            }
            catch (NullReferenceException)
            {
            }
            catch (ArgumentNullException)
            {
            }
        }

        private void DTGLblTxtUnit_VisibleLabelChanged(object sender, EventArgs e)
        {
            WriteLabel();
        }

        private void DTGLblTxtUnit_VisibleUnitChanged(object sender, EventArgs e)
        {
            WriteUnit();
        }

        /// <summary>
        /// At run time, and only for ReadWrite or WriteOnlyToFile users, enabling makes the box
        /// editable again and disabling makes it read-only. The switch is queued with BeginInvoke
        /// when the event comes from another thread, so control state is changed only on the UI
        /// thread.
        /// </summary>
        private void DTGLabelTextUnit_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
                {
                    if (myClass != null)
                    {
                        if (myClass.UserStatusText == UserStatus.ReadWrite || myClass.UserStatusText == UserStatus.WriteOnlyToFile)
                        {
                            if (this.Enabled)
                            {
                                if (this.InvokeRequired == true)
                                {
                                    this.BeginInvoke(new MethodInvoker(MakeReadWrite));
                                }
                                else
                                {
                                    MakeReadWrite();
                                }
                            }
                            else
                            {
                                if (this.InvokeRequired == true)
                                {
                                    this.BeginInvoke(new MethodInvoker(MakeReadOnly));
                                }
                                else
                                {
                                    MakeReadOnly();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is traced with the control name and stack trace before it
                // propagates.
                objDebugger.DTGTraceMessage(this.Name, Severity.MAJOR, ex.Message + ":" + ex.StackTrace);
                // Logs the failure and then rethrows it.
                throw;
            }
        }
        private void MakeReadOnly()
        {
            SwitchUserStatusText(UserStatus.ReadOnly);
        }
        internal delegate void SwitchUserStatusTextDelegate(UserStatus New_UserStatus);

        /// <summary>
        /// Restores editing after the control is re-enabled. When the view's data-set state is 2 it
        /// first refreshes the original text that the modified icon is measured against. It then
        /// reapplies user status and dirty state and recomputes the icon.
        /// </summary>
        private void MakeReadWrite()
        {

            try
            {
                if (myClass != null && myClass.intDataSet == 2)
                {
                    // A display handle of 0 means the original text is read straight from the text
                    // item. It is trimmed of whitespace and of NUL characters that pad the string,
                    // then converted to the culture form unless the format is baseDigital, and
                    // stored as both shadow and original text.
                    if (myClass.intMylItemDispHandle == 0)
                    {
                        string sValue = "";
                        if (myClass.myAppletRef.fncGetAsString(myClass.intMylItemTextHandle, ref sValue, true) == GeneralCodes.SUCCESS)
                        {
                            sValue = sValue.Trim();
                            sValue = sValue.Trim(new char[] { (char)(0) });
                            if (myClass.enmFormatText != FormatId.baseDigital)
                            {
                                myClass.strOriginalShadowText = DTGHelper.ConvertToCultureSpecificNumericValue(myClass.objCurrentCultureInfo, sValue, this.SetPrecision);
                            }
                            else
                            {
                                myClass.strOriginalShadowText = sValue;
                            }

                            myClass.strOriginalText = myClass.strOriginalShadowText;
                        }
                    }
                    else
                    {
                        // With a display handle, the original text is taken from the view's stored
                        // value while display-value changes are being applied. Otherwise it is
                        // taken from the pre-save snapshot when a save is still flagged and the
                        // user is not editing; that path also clears the save flag.
                        string sDispVal = null;

                        myClass.myAppletRef.fncGetAsString(myClass.intMylItemDispHandle, ref sDispVal, false);
                        if (myClass.blnApplyingDisplayValChanges)
                        {
                            if (myClass.enmFormatText != FormatId.baseDigital)
                            {
                                myClass.strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(myClass.objCurrentCultureInfo, myClass.strOriginalValueText, this.SetPrecision);
                            }
                            else
                            {
                                myClass.strOriginalText = myClass.strOriginalValueText;
                            }
                        }
                        else
                        {
                            if (myClass.blnUserchangingValues == false && myClass.blnSavingisStillActive == true)
                            {
                                myClass.blnSavingisStillActive = false;
                                myClass.strOriginalText = myClass.strOriginalTextBeforeSave;

                            }
                        }
                    }
                }
                if (myClass != null)
                {
                    // User status is applied before the shadow state because SwitchShadowText does
                    // nothing on a read-only box.
                    SwitchUserStatusText(myClass.UserStatusText);
                    SwitchShadowText(myClass.DirtyState);
                }
                else
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.CRITICAL, "myclass object is null, so cannot set SwitchUserStatusText &  SwitchShadowText");
                }
                NormalLogicforModifiedIcon();
            }
            catch (NullReferenceException exception)
            {
                // Failures from a view that is partly or not set up are traced and the method
                // returns quietly.
                objDebugger.DTGTraceMessage(this.Name, Severity.CRITICAL, exception.Message);
            }

        }

        /// <summary>
        /// Sets the icon from a comparison of the working text with the view's original text. A
        /// difference marks it MODIFIED. Equality clears a MODIFIED or INVALID icon to none and
        /// leaves a CONNECTED icon in place. Read-only boxes and a null original text are left
        /// unchanged.
        /// </summary>
        internal void NormalLogicforModifiedIcon()
        {
            if (myClass == null)
            {
                return;
            }

            if (!ReadOnly)
            {
                if (myClass.IsNumericDatatype())
                {
                    bool bRetStatus = true;
                    if (myClass.strOriginalText != null)
                    {
                        if (myClass.enmFormatText == FormatId.hexadecimal)
                        {
                            // Hex values are compared as integers, so "0A" and "a" are equal. A
                            // value that fails to parse counts as 0, so two unparsable texts
                            // compare equal.
                            int intValueOld = 0;
                            int intValueNew = 0;
                            Int32.TryParse(((string)myClass.strOriginalText.Trim()), NumberStyles.HexNumber, myClass.objCurrentCultureInfo.NumberFormat, out intValueOld);
                            Int32.TryParse(((string)this.strText.Trim()), NumberStyles.HexNumber, myClass.objCurrentCultureInfo.NumberFormat, out intValueNew);
                            if (intValueOld != intValueNew)
                            {
                                bRetStatus = false;
                                if (myClass != null)
                                {
                                    if (base.SetIcon != ParameterIcon.MODIFIED && ShowIcon)
                                    {
                                        myClass.UpdateDataChangeStatus(ParameterIcon.MODIFIED, base.SetIcon);
                                    }
                                }
                                base.SetIcon = ParameterIcon.MODIFIED;
                                WriteToolTipIcon(MODIFIED);
                            }
                        }
                        else
                        {
                            // Other numeric formats are compared as doubles in the view's culture.
                            // For example, "10" and "10.0" are equal and clear the icon, while
                            // "10" and "10.5" mark it modified. Text that fails to parse counts as
                            // 0.
                            double dblValueOld = 0;
                            double dblValueNew = 0;
                            Double.TryParse(((string)myClass.strOriginalText.Trim()), NumberStyles.Any, myClass.objCurrentCultureInfo.NumberFormat, out dblValueOld);
                            Double.TryParse(((string)this.strText.Trim()), NumberStyles.Any, myClass.objCurrentCultureInfo.NumberFormat, out dblValueNew);
                            if (dblValueOld != dblValueNew)
                            {
                                bRetStatus = false;
                                if (myClass != null)
                                {
                                    if (base.SetIcon != ParameterIcon.MODIFIED && ShowIcon)
                                    {
                                        myClass.UpdateDataChangeStatus(ParameterIcon.MODIFIED, base.SetIcon);
                                    }
                                }
                                base.SetIcon = ParameterIcon.MODIFIED;
                                WriteToolTipIcon(MODIFIED);
                            }
                        }

                        // bRetStatus stays true only when neither comparison found a difference.
                        // That is the case for clearing a MODIFIED or INVALID icon, even one left
                        // from an invalid keystroke.
                        if (bRetStatus && (base.SetIcon == ParameterIcon.MODIFIED || base.SetIcon == ParameterIcon.INVALID))
                        {
                            if (myClass != null)
                            {
                                if (base.SetIcon != ParameterIcon.NONE && ShowIcon)
                                {
                                    myClass.UpdateDataChangeStatus(ParameterIcon.NONE, base.SetIcon);
                                }
                            }
                            base.SetIcon = ParameterIcon.NONE;
                            WriteToolTipIcon(NONE);
                        }
                    }

                }
                else // for string datatype
                {
                    if (myClass.strOriginalText != null)
                    {
                        // Strings are compared after trimming, so " abc" matches "abc" and leading
                        // or trailing spaces alone never mark a change.
                        if (myClass.strOriginalText.Trim() != this.strText.Trim())
                        {
                            if (myClass != null)
                            {
                                if (base.SetIcon != ParameterIcon.MODIFIED && ShowIcon)
                                {
                                    myClass.UpdateDataChangeStatus(ParameterIcon.MODIFIED, base.SetIcon);
                                }
                            }
                            base.SetIcon = ParameterIcon.MODIFIED;
                            WriteToolTipIcon(MODIFIED);
                        }
                        else
                        {
                            if (base.SetIcon == ParameterIcon.MODIFIED || base.SetIcon == ParameterIcon.INVALID)
                            {
                                if (myClass != null)
                                {
                                    if (base.SetIcon != ParameterIcon.NONE && ShowIcon)
                                    {
                                        myClass.UpdateDataChangeStatus(ParameterIcon.NONE, base.SetIcon);
                                    }
                                }
                                base.SetIcon = ParameterIcon.NONE;
                                WriteToolTipIcon(NONE);
                            }

                        }
                    }
                }
            }
        }
        private void DTGLabelTextUnit_Load(object sender, System.EventArgs e)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.ReadOnly = false;
            }
        }
        /// <summary>
        /// When the control loses focus, the working text is written through the view.
        /// blnUserchangingValues is set true only for that call. The outcome then decides whether
        /// the text is kept or rolled back, after which key editing ends and the data state is
        /// reported to the parent. Nothing is written when the text item is not registered.
        /// </summary>
        internal void DTGLabelTextUnit_Leave(object sender, System.EventArgs e)
        {
            if (RegisterStatusText == true)
            {
                if (myClass != null)
                {
                    string sValue = strText;

                    myClass.blnUserchangingValues = true;
                    GeneralCodes retCode = myClass.PutAsString(sValue);
                    myClass.blnUserchangingValues = false;
                    string formattedvalue = string.Empty;
                    // A failed write other than a blank item restores the last accepted value.
                    // That value is first rounded to the precision in the same way as FormatValue,
                    // so with precision 2 an old value "5" comes back as "5.00".
                    if (retCode != GeneralCodes.SUCCESS && retCode != GeneralCodes.BLANK_APPLET_ITEM)
                    {
                        double dblNumericValue = 0;
                        int index = 0;
                        string sSpecifier = string.Empty;
                        if ((intPrecision > 0) && !(string.IsNullOrEmpty(strOldValue)) && (Double.TryParse(strOldValue, NumberStyles.Any, myClass.objCurrentCultureInfo.NumberFormat, out dblNumericValue)))
                        {
                            index = strOldValue.IndexOf('E');
                            if (index < 0)
                            {
                                sSpecifier = "F" + intPrecision;
                                formattedvalue = dblNumericValue.ToString(sSpecifier, myClass.objCurrentCultureInfo);
                            }
                            else
                            {
                                index = intPrecision + 1;
                                sSpecifier = "G" + index;
                                formattedvalue = dblNumericValue.ToString(sSpecifier, myClass.objCurrentCultureInfo);
                            }

                            strOldValue = formattedvalue;
                        }
                        strText = strOldValue;
                        base.Text = strText;
                        NormalLogicforModifiedIcon();
                    }
                    else if (retCode == GeneralCodes.BLANK_APPLET_ITEM)
                    {
                        strText = strOldValue;
                        base.Text = strText;
                        NormalLogicforModifiedIcon();
                    }
                    else
                    {
                        // On success the written text becomes the new rollback baseline.
                        strOldValue = strText;
                    }
                }
            }

            // Clears the key-edit flag so that the next Text_ call from outside updates the
            // baseline again. The reported state then follows the icon left by the steps above.
            blnChangeOnKeyPress = false;
            UpdateControl(ControlDataChange());
        }

        /// <summary>
        /// Sends the state to the parent, keyed by ObjectNameText. Without a parent nothing is
        /// reported.
        /// </summary>
        private void UpdateControl(DataState dState)
        {

            if (objParent != null)
            {
                objParent.UpdateParameterDataState(ObjectNameText, dState);
            }
        }

        /// <summary>
        /// SendKeys.Send throws InvalidOperationException when it cannot send from the current
        /// context. That case is dropped, so Enter then just does not move focus.
        /// </summary>
        private void SendTab()
        {
            try
            {
                SendKeys.Send("{TAB}");
            }
            catch (System.InvalidOperationException)
            {
            }
        }

        void DTGLabelTextUnit_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key raises no KeyPress in Windows Forms, so it is forwarded to the key
            // check as character 127, the same code used there for delete.
            if (e.KeyCode == Keys.Delete)
            {
                ValidateKeyEvent(new KeyPressEventArgs((char)127));
            }
        }

        /// <summary>
        /// Predicts the text a keystroke will produce and checks it against the view's data type.
        /// Any handled key first marks the value modified; a failed check then switches it to
        /// invalid. Enter moves focus with a Tab instead. Nothing is checked while the text item is
        /// not registered, but the key-edit flag is still set.
        /// </summary>
        private void ValidateKeyEvent(System.Windows.Forms.KeyPressEventArgs e)
        {
            blnChangeOnKeyPress = true;
            var newValue = string.Empty;
            if (RegisterStatusText == true)
            {
                if (e.KeyChar == (char)13)
                {
                    if (this.InvokeRequired == true)
                    {
                        this.BeginInvoke(new MethodInvoker(SendTab));
                    }
                    else
                    {
                        SendTab();
                    }
                    e.Handled = true;
                    return;
                }

                // MODIFIED is set before the candidate text is checked, so a key that passes every
                // check leaves the icon modified and a failing one replaces it with invalid.
                SwitchErrorText(false);

                if (e.KeyChar == (char)127 || e.KeyChar == (char)8) //backspace, delete
                {
                    // Removal happens at the caret. For example, with "123" and the caret at 1,
                    // backspace gives "23" and delete gives "13".
                    int sel = SelectionStart;

                    try
                    {
                        string sText = string.Empty;
                        if (e.KeyChar == (char)8) //backspace
                        {
                            sText = strText.Substring(0, sel - 1);
                            sText += strText.Substring(sel);
                        }
                        else
                        {
                            sText = strText.Substring(0, sel);
                            sText += strText.Substring(sel + 1);

                        }
                        newValue = sText;
                    }
                    catch (ArgumentOutOfRangeException argEx)
                    {
                        objDebugger.DTGTraceMessage(this.Name, Severity.MAJOR, argEx.Message + argEx.StackTrace);
                        newValue = strText;
                    }

                }
                else if (e.KeyChar >= (char)30) //char
                {
                    if (base.SelectionLength > 0)
                    {

                        string sText = strText.Substring(0, base.SelectionStart);
                        sText += e.KeyChar.ToString();
                        sText += strText.Substring(base.SelectionStart + base.SelectionLength);
                        newValue = sText;
                    }
                    else
                    {
                        if (base.SelectionStart > 0)
                        {
                            string sText = strText.Substring(0, base.SelectionStart);
                            sText += e.KeyChar.ToString();
                            sText += strText.Substring(base.SelectionStart);
                            newValue = sText;
                        }
                        else
                        {
                            newValue = e.KeyChar.ToString() + strText;
                        }
                    }
                }
                else
                {
                    // Other control characters, such as Tab or Ctrl combinations, leave the icon
                    // modified and skip the type checks.
                    newValue = strText;
                    return;
                }
                // Data-type checks run on the candidate text. DataTypeText is read from the view
                // without a null check, which the registration check above relies on.
                switch (myClass.DataTypeText)
                {
                    case DataTypeId.FLOAT:
                    case DataTypeId.DOUBLE:
                        // Sign, exponent and decimal-separator keys skip the first check, but the
                        // check after this block still runs for every key. For example, typing '-'
                        // into an empty box gives "-", which does not parse, so the icon becomes
                        // invalid while the user is starting a negative number.
                        if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == 'E' || e.KeyChar == 'e')
                        {

                        }
                        else if (e.KeyChar == '.' || e.KeyChar == ',')
                        {

                        }
                        else
                        {
                            if (!IsNumericFormat(newValue, 0, false))
                            {
                                SwitchErrorText(true);
                                return;
                            }
                        }
                        if (!IsNumericFormat(newValue, 0, false))
                        {
                            SwitchErrorText(true);
                        }
                        break;
                    case DataTypeId.STRING_ASCII:
                        if (newValue.Length > myClass.LengthText)
                        {
                            SwitchErrorText(true);
                            return;
                        }
                        break;
                    case DataTypeId.STRING_PACKED:
                        // Packed strings accept only codes 32 to 95, which covers space, digits,
                        // punctuation and upper-case letters. Lower-case letters 97 to 122 are
                        // shifted by 32, so 'a' (97) becomes 'A' (65). Backspace (8) and the
                        // forwarded Delete (127) are let through here.
                        if ((e.KeyChar < 32 || e.KeyChar > 95) && e.KeyChar != (char)127)
                        {
                            if (e.KeyChar != (char)8) //backspace 
                            {
                                if (e.KeyChar >= (char)97 && e.KeyChar <= (char)122) //if lower case, convert to upper
                                {
                                    // The converted character is written back to the event
                                    // arguments, so the box inserts the upper-case letter.
                                    e.KeyChar = (char)(System.Convert.ToInt16(e.KeyChar) - 32);
                                }
                                else
                                {
                                    SwitchErrorText(true);
                                    return;
                                }
                            }
                        }
                        // The limit counts characters of the candidate text. For example, with
                        // LengthText 4 a fifth character marks the value invalid.
                        if (newValue.Length > myClass.LengthText)
                        {
                            SwitchErrorText(true);
                            return;
                        }
                        break;
                    case DataTypeId.INTEGER:
                    case DataTypeId.ENUMERATED:
                        // Sign and exponent keys are not range-checked, so a leading '-' stays
                        // modified rather than invalid. Other keys must give text within a signed
                        // range of LengthText bits.
                        if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == 'e' || e.KeyChar == 'E')
                        {

                        }
                        else
                        {
                            if (!IsNumericFormat(newValue, (short)myClass.LengthText, false))
                            {
                                SwitchErrorText(true);
                                return;
                            }
                        }

                        break;
                    case DataTypeId.UNSIGNED:
                        if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == 'e' || e.KeyChar == 'E')
                        {

                        }
                        else
                        {
                            // Unsigned values must fit from 0 up to 2 to the power LengthText,
                            // minus one.
                            if (!IsNumericFormat(newValue, (short)myClass.LengthText, true))
                            {
                                SwitchErrorText(true);
                                return;
                            }
                        }
                        break;
                    // These types get no key-level checks and keep the modified icon.
                    case DataTypeId.CURRENCY:
                    case DataTypeId.DATE:
                    case DataTypeId.DECFLOAT:
                    case DataTypeId.DICTIONARY_STRING:
                    case DataTypeId.RESPONSE_CODE:
                    case DataTypeId.UNIXTIME:
                        break;

                }

                // KeyPress fires before the box changes its text, so this stores the text as it
                // was before the key. OnTextChanged refreshes strText after the change.
                this.strText = base.Text;

            }

        }

        private void DTGLabelTextUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidateKeyEvent(e);

        }

        /// <summary>
        /// This declaration hides the base event. Handlers attached to it through this class, such
        /// as the constructor's, are raised by OnTextChanged below.
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// Runs the handlers first and then syncs the working text, so the length check in
        /// DTGLabelTextUnit_TextChanged sees the box text before strText is updated.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (TextChanged != null)
                TextChanged(this, e);

            strText = base.Text;
        }

        /// <summary>
        /// Locking works through Enabled, so it also fires DTGLabelTextUnit_EnabledChanged and the
        /// read-only switch that follows it.
        /// </summary>
        internal void LockControls(bool Locked)
        {
            if (Locked)
            {
                this.Enabled = false;
            }
            else
            {
                this.Enabled = true;
            }
        }
        /// <summary>
        /// While connected, a non-zero cycle time makes the box read-only. On disconnect the icon
        /// is cleared, and editing returns only for ReadWrite users with no HART read-only mode.
        /// Other cases keep the current read-only state.
        /// </summary>
        internal void SwitchConnectStatusText(bool New_ConnectStatus)
        {
            if (New_ConnectStatus)
            {
                if (CycleTimeText != 0)
                {
                    base.ReadOnly = true;
                }
                base.SetIcon = ParameterIcon.CONNECTED;
                WriteToolTipIcon(NONE);
            }
            else
            {
                base.SetIcon = ParameterIcon.NONE;
                WriteToolTipIcon(NONE);
                if (myClass != null)
                {
                    if (myClass.UserStatusText == UserStatus.ReadWrite)
                    {
                        if (myClass.enmHARTReadOnlyMode == ReadOnlyMode.NONE)
                        {
                            base.ReadOnly = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// true marks the value modified (dirty) and false clears the icon to none. Read-only boxes
        /// keep their icon.
        /// </summary>
        internal void SwitchShadowText(bool New_Shadow)
        {
            if (!ReadOnly)
            {
                if (!New_Shadow)
                {
                    if (myClass != null)
                    {
                        if (base.SetIcon != ParameterIcon.NONE && ShowIcon)
                        {
                            myClass.UpdateDataChangeStatus(ParameterIcon.NONE, base.SetIcon);
                        }
                    }
                    base.SetIcon = ParameterIcon.NONE;
                    WriteToolTipIcon(NONE);
                }
                else
                {
                    if (myClass != null)
                    {
                        if (base.SetIcon != ParameterIcon.MODIFIED && ShowIcon)
                        {
                            myClass.UpdateDataChangeStatus(ParameterIcon.MODIFIED, base.SetIcon);
                        }
                    }
                    base.SetIcon = ParameterIcon.MODIFIED;
                    WriteToolTipIcon(MODIFIED);
                }
            }
        }


        /// <summary>
        /// ReadOnly and ReadOnlyFile lock the box. Other statuses unlock it only when the view
        /// reports no HART read-only mode. A missing view raises a null reference here, which is
        /// traced instead of thrown.
        /// </summary>
        internal void SwitchUserStatusText(UserStatus New_UserStatus)
        {

            try
            {
                if (New_UserStatus == UserStatus.ReadOnly || New_UserStatus == UserStatus.ReadOnlyFile)
                {
                    base.ReadOnly = true;
                }
                else
                {
                    if (myClass.enmHARTReadOnlyMode == ReadOnlyMode.NONE)
                    {
                        base.ReadOnly = false;
                    }
                }
            }
            catch (NullReferenceException exception)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.CRITICAL, exception.Message);
            }
        }

        /// <summary>
        /// Checks a candidate number against the format and a bit-width limit. Hex format needs a
        /// valid hex integer. Text starting "0b" needs a numeric body and at most limit characters
        /// after the prefix. Other text must parse as a number and, when limit is above 0, fit the
        /// range that isNumber selects. Null or empty text is invalid.
        /// </summary>
        private bool IsNumericFormat(string value, short limit, bool isNumber)
        {
            bool isvalid = false;
            double doubleValue = 0;
            int intValue = 0;
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (myClass.enmFormatText == FormatId.hexadecimal)
                    {

                        if (Int32.TryParse(value, NumberStyles.HexNumber, myClass.objCurrentCultureInfo, out intValue))
                        {
                            return true;
                        }
                    }

                    else if (value.IndexOf("0b") == 0)
                    {
                        // For example, with limit 8, "0b101" passes, "0b" alone fails the length
                        // check and an eleven-character "0b" text is rejected.
                        if ((value.Length > 2) && (value.Length <= (limit + 2)))
                        {
                            if (!IsNumeric(value.Substring(2)))
                            {
                                return false;
                            }

                            for (int cntr = 2; cntr < value.Length; cntr++)
                            {
                                if (Convert.ToByte(value.Substring(cntr, 1), myClass.objCurrentCultureInfo) > 1)
                                {
                                    return true;
                                }
                            }

                            return true;
                        }
                    }
                    else if (IsNumeric(value))
                    {

                        // A limit of 0, as FLOAT and DOUBLE pass, accepts any parsable number.
                        if (limit > 0)
                        {
                            doubleValue = System.Convert.ToDouble(value, myClass.objCurrentCultureInfo.NumberFormat);
                            if (isNumber)
                            {
                                // Unsigned range is 0 to 2^limit minus one: with limit 8, "255"
                                // passes and "256" and "-1" fail.
                                if (doubleValue < Math.Pow(2, limit) && doubleValue >= 0)
                                {
                                    isvalid = true;
                                }
                            }
                            else
                            {
                                // Signed range is -2^(limit-1) to 2^(limit-1) minus one: with
                                // limit 8, "-128" and "127" pass and "128" fails.
                                if (doubleValue < Math.Pow(2, limit - 1) && doubleValue >= -1 * (Math.Pow(2, limit - 1)))
                                {
                                    isvalid = true;
                                }
                            }
                        }
                        else
                        {
                            isvalid = true;
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, then the exception propagates to the key
                // handler.
                objDebugger.DTGTraceMessage(this.Name, Severity.CRITICAL, ex.StackTrace);
                // Failures are logged first and then rethrown.
                throw;
            }
            return isvalid;
        }

        /// <summary>
        /// The result is decided by the parse in the view's culture, so ',' is the decimal
        /// separator only where that culture uses it.
        /// </summary>
        private bool IsNumeric(System.Object Expression)
        {
            bool RetVal;
            Double newValue;

            RetVal = double.TryParse(System.Convert.ToString(Expression, myClass.objCurrentCultureInfo), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out newValue);

            try
            {
                System.Globalization.NumberFormatInfo ni = myClass.objCurrentCultureInfo.NumberFormat;
                newValue = double.Parse(System.Convert.ToString(Expression, myClass.objCurrentCultureInfo), ni);

                // it's numeric
                RetVal = true;
            }
            catch (ArgumentException argEx)
            {
                RetVal = false;
            }
            catch (FormatException fEx)
            {
                RetVal = false;
            }
            catch (OverflowException ofEx)
            {
                RetVal = false;
            }
            return (RetVal);
        }

        /// <summary>
        /// Releases the view. If the change was neither committed nor discarded, Change(true) is
        /// called first, the same call DiscardParameterChange makes. Clearing myClass makes the
        /// later handlers and checks that test for null do nothing. Without a view the result is
        /// SADM_CANCELLED_OP.
        /// </summary>
        private GeneralCodes UnRegister()
        {
                if (!blnDataCommited && !blnDataDiscarded)
                {
                    if (myClass != null)
                    {
                        myClass.Change(true);
                    }
                }
            GeneralCodes retCode = GeneralCodes.SADM_CANCELLED_OP;
            if (myClass != null)
            {
                retCode = myClass.UnRegisterControlItem();
                myClass = null;
            }

            return retCode;
        }
        DataState IRegUnregister.ControlDataChanged()
        {
            return ControlDataChange();
        }
        /// <summary>
        /// Maps the icon to a data state: none gives NOT_CHANGED, MODIFIED gives MODIFIED_NOT_SAVED
        /// and INVALID gives INVALID_DEVICE_DATA. Any other icon, such as CONNECTED, reports
        /// NOT_CHANGED.
        /// </summary>
        private DataState ControlDataChange()
        {
            DataState RetVal = DataState.NOT_CHANGED;
            if (base.SetIcon == ParameterIcon.NONE)
            {
                RetVal = DataState.NOT_CHANGED;
            }
            else if (base.SetIcon == ParameterIcon.MODIFIED)
            {
                RetVal = DataState.MODIFIED_NOT_SAVED;
            }
            else if (base.SetIcon == ParameterIcon.INVALID)
            {
                RetVal = DataState.INVALID_DEVICE_DATA;
            }
            return RetVal;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            try
            {
                // The country code read from the device rebuilds the culture used for parsing and
                // formatting. If the read fails, the old culture stays and a warning is traced.
                // Label, tool tip and unit are rewritten either way.
                if (myClass.myAppletRef.GetUIntValue(myClass.intPrivCountryCodeHdl, ref myClass.intCountryCode) == GeneralCodes.SUCCESS)
                {
                    myClass.objCurrentCultureInfo = new CultureInfo(myClass.intCountryCode, false);
                }
                else
                {
                    objDebugger.DTGTraceMessage(Name, Severity.WARNING, "Error in getting value from CountryCode-appletItem.");
                }
                WriteLabel();
                WriteToolTip();
                WriteUnit();
                return true;
            }
            catch (NullReferenceException exception)
            {
                // A missing view or applet reference ends the refresh with false instead of an
                // exception.
                objDebugger.DTGTraceMessage(this.Name, Severity.ERROR, "Error Occured in refresh method: " + exception.Message);
                return false;

            }
        }
        bool IRegUnregister.CommitParameterChange()
        {
            blnDataCommited = true;
            // Cyclic items, that is those with a non-zero cycle time, and a control without a view
            // report success without calling Change. The flag is set in every case, so a later
            // UnRegister will not call Change.
            if (CycleTimeText != 0 || myClass == null)
            {
                return true;
            }
            else
            {
                return myClass.Change(false);
            }
        }
        bool IRegUnregister.DiscardParameterChange()
        {
            blnDataDiscarded = true;
            // Without a view the discard counts as done. Otherwise the result of Change(true) is
            // returned.
            return myClass == null || myClass.Change(true);
        }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes retCode = GeneralCodes.SADM_CANCELLED_OP;
            try
            {
                // Registering again first releases the current view, so at most one view is bound
                // to this control.
                if (myClass != null)
                {
                    UnRegister();
                }
                this.objParent = Parent;
                myClass = new DTMLabelTextUnitView();
                // The view gets a reference back to this control before registration. Label, unit
                // and value formatting follow registration because they read data from the
                // registered view.
                myClass.SetControlRef = this;
                retCode = myClass.RegisterControlItem(clsAppletItemManager);
                WriteLabel();
                WriteUnit();
                FormatValue();
            }
            catch (Exception ex)
            {
                // Registration failures are traced with the stack trace and then rethrown to the
                // caller.
                objDebugger.DTGTraceMessage(this.Name, Severity.CRITICAL, ex.Message + " : " + ex.StackTrace);
                throw;
            }
            return retCode;

        }
        GeneralCodes IRegUnregister.UnRegister()
        {
            return UnRegister();
        }

        //default values
        private const string m_def_ObjectNameUnit = "Unit";
        //property variables
        private short sCycleTimeText;

        /// <summary>
        /// Applies the view's stored user status to the read-only state. Without a view nothing
        /// changes.
        /// </summary>
        public void AssignProperties()
        {
            if (myClass != null)
            {
                SwitchUserStatusText(myClass.enmUserStatusText);
            }
        }
        /// <summary>
        /// Passes the culture to the base text box, which keeps its own culture separate from the
        /// view's.
        /// </summary>
        internal void SetCurrentCultureForBase(CultureInfo objCurrentCultureInfo)
        {
            base.SetCurrentCulture(objCurrentCultureInfo);
        }
	}
}
