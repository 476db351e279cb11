using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;


namespace DRAVEVIO.DTM500.Library
{
    /// <summary> 
    /// The DTGLblCmbUnit is a control which contributes a ComboBox control that allows the user to select
    /// an item from a list of a configured item list which is displayed when clicking the down arrow 
    /// button. It also displays a configurable label and unit.
    /// </summary> 	
    [ToolboxBitmap(typeof(resfinder), "DRAVEVIO.DTM500.Library.DTGComboBox.bmp")]
    public sealed class DTGLblCmbUnit : DTGIntermediateComboBox, IRegUnregister
    {
        private string strText;
        private int[] arrKeyCodes;
        internal string strObjectNameCombo;
        internal string strObjectNameUnit;
        internal int intCycleTimeCombo;
        private string strToolTipTextID;
        private string strToolTipIconID;
        private string strLabelTextID;
        internal string strUnitTextID;
        internal bool blnRegisterStatusCombo;
        internal bool blnRegisterStatusUnit;
        private int intItemData;
        internal IResource objParent;
        internal int intOriginalValueCombo;
        internal int intOldValueCombo;
        internal int intOriginalCombo;
        private const string DEF_OBJECTNAMEUNIT = "Unit";
        private const int DEF_TOOLTIPTEXTID = -1;
        private const int DEF_LABELTEXTID = -1;
        private const int DEF_UNITTEXTID = -1;
        private DTGLblCmbUnitView objViewClass;
        private bool blnInvalidDataSet;
        private const string MODIFIED = "DTM_Tooltip_Modified";
        private const string INVALID = "DTM_Tooltip_Invalid";
        private const string INSECURE = "DTM_Tooltip_Insecure";
        private const string NONE = "";
        internal Hashtable objHTable = new Hashtable();
        internal DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        //*********************************************************************
        //
        // Constructor
        //
        // Purpose: 
        //		Control constructor, calls KeyNumbers
        //
        //*********************************************************************
        public DTGLblCmbUnit() : base()
        {
            //Build Array and set default values
            KeyNumbers();
            strToolTipTextID = string.Empty;
            strLabelTextID = string.Empty;
            strUnitTextID = string.Empty;
            strObjectNameUnit = DEF_OBJECTNAMEUNIT;

            //Add Event handlers
            this.Leave += new EventHandler(DTGLblCmbUnit_Leave);
            this.KeyUp += new KeyEventHandler(DTGLblCmbUnit_KeyUp);
            this.Click += new EventHandler(this.DTGLblCmbUnit_Click);
            // The handler is attached to base.TextChanged, because this class hides TextChanged
            // with its own event, which it raises from there.
            base.TextChanged += new EventHandler(DTGLblCmbUnit_TextChanged);
            this.SelectedIndexChanged += new EventHandler(DTGLblCmbUnit_SelectedIndexChanged);
            this.VisibleUnitChanged += new EventHandler(DTGLblCmbUnit_VisibleUnitChanged);
            this.VisibleLabelChanged += new EventHandler(DTGLblCmbUnit_VisibleLabelChanged);
            this.EnabledChanged += new EventHandler(DTGLblCmbUnit_EnabledChanged);

            //set the default text	
            strObjectNameCombo = string.Empty;
            Editable = true;
            
            //Set the clone back value to an empty string
            strText = string.Empty;
            VisibleLabel = true;
            VisibleUnit = true;

            //Add a item at design time
            if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                // The designer runs AddCombo to show a tooltip and an editable combo at design
                // time.
                AddCombo();
            }
        }
        #region utility methods
        void DTGLblCmbUnit_EnabledChanged(object sender, EventArgs e)
        {
            if(objViewClass == null)
                return;

            // A data set value of 1 takes the stored original value, and 2 reads the current value
            // from the device. With any other value intOriginalCombo keeps its previous value.
            // After that the icon is rebuilt against this baseline.
            if (objViewClass.intDataSet == 1)
                intOriginalCombo = intOriginalValueCombo;
            else if (objViewClass.intDataSet == 2)
            {
                int value = 0;
                objViewClass.objAppManager.GetUInt(objViewClass.intMylItemComboHandle, ref value, true);
                intOriginalCombo = value;
            }
            SwitchErrorCombo(false);
        }
        //*********************************************************************
        // LockControls
        //
        // Description : Enables/Disables the control based on the flag value
        //*********************************************************************  
        internal void LockControls(bool Locked)
        {
            // When locked, the control is disabled only if icons are shown. Otherwise it stays
            // enabled.
            if (Locked)
            {
                if (ShowIcon == true)
                    this.Enabled = false;
                else
                    this.Enabled = true;
            }
            else
            {
                this.Enabled = true;
                
            }
            
        }

        //*********************************************************************
        //
        // AddCombo
        //
        // Purpose: designtime filling of combo. Shows
        //                     a filled combo in the UserControl Designer.
        //
        //*********************************************************************
        
        private bool AddCombo()
        {


            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                WriteToolTip();
                Editable = true;

            }
            else RegisterStatusCombo = false;


            return (true);
        }
        #endregion

        #region private methods
        //*********************************************************************
        //
        // SwitchErrorCombo
        //
        // Purpose: set new combo state to error or not
        //
        // Description : Switches state of the ComboBox to error
        //               (displays icon) or not.
        //
        //*********************************************************************
        internal void SwitchErrorCombo(bool New_Error)
        {

            if (objViewClass == null)
                return;

            // No icon or counter work is done while the view is still loading or while the combo
            // is read-only.
            if ((objViewClass.blnLoad == false) && (Editable == true))
            {
                if (New_Error == false)
                {
                    // A change is judged by item data, not by the visible index. Reordering the
                    // list alone does not raise the modified icon as long as the stored value is
                    // the same.
                    if ((intOriginalCombo != GetItemData(SelectedIndex)))
                    {
                        // An item data of -1 means no selection or no entry in the table, so the
                        // modified icon is not shown for it. The normal branch is not taken
                        // either, so the previous icon stays.
                        if (GetItemData(SelectedIndex) != -1)
                        {
                            // The view's change summary is told only when the icon really changes
                            // and icons are shown. This keeps its tally from counting the same
                            // control twice.
                            if ((((objViewClass != null) && (this.SetIcon != ComboParameterIcon.NEW_DATA)) && (this.ShowIcon.Equals(true))))
                            {
                                objViewClass.UpdateDataChangeStatus(ComboParameterIcon.NEW_DATA, this.SetIcon);
                            }
                            this.SetIcon = (ComboParameterIcon)(ComboParameterIcon.NEW_DATA);
                            WriteToolTipIcon(MODIFIED);
                        }
                    }
                    else
                    {
                        if ((((objViewClass != null) && (this.SetIcon != ComboParameterIcon.NORMAL_CONFIRM)) && (this.ShowIcon.Equals(true))))
                        {
                            objViewClass.UpdateDataChangeStatus(ComboParameterIcon.NORMAL_CONFIRM, this.SetIcon);
                        }
                        this.SetIcon = (ComboParameterIcon)(ComboParameterIcon.NORMAL_CONFIRM);
                        WriteToolTipIcon(string.Empty);
                    }
                    // blnInvalidDataSet makes sure this control takes back only the one count it
                    // added to the view's invalid counter, and only when the view answers SYNC.
                    if (blnInvalidDataSet == true)
                    {
                        if (objViewClass.DecrementDataSetStatusCount() == (GeneralCodes)(GeneralCodes.SYNC))
                        {
                            blnInvalidDataSet = false;
                        }
                    }
                    return;
                }
                else
                {
                    if ((((objViewClass != null) && (this.SetIcon != ComboParameterIcon.INVALID_CONFIRM)) && (this.ShowIcon.Equals(true))))
                    {
                        objViewClass.UpdateDataChangeStatus(ComboParameterIcon.INVALID_CONFIRM, this.SetIcon);
                    }
                    this.SetIcon = (ComboParameterIcon)(ComboParameterIcon.INVALID_CONFIRM);
                    WriteToolTipIcon(INVALID);
                    // The flag keeps repeated invalid reports from the same control from adding
                    // more than one count to the view's counter.
                    if (blnInvalidDataSet == false)
                    {
                        if (objViewClass.IncrementDataSetStatusCount() == (GeneralCodes)(GeneralCodes.SYNC))
                        {
                            blnInvalidDataSet = true;
                        }
                    }
                }
            }
        }
        internal int ListIndex_
        {
            set
            {
                // Setting the index is ignored while the combo is read-only.
                if (Editable == true)
                {
                    //Call a function
                    this.SwitchErrorCombo(false);

                    //Set the index value
                    SelectedIndex = value;

                    // An index of -1 is applied to the combo before the control is marked invalid,
                    // so the error icon shows an empty selection. strText keeps the last valid
                    // text for the Leave handler to restore.
                    if (value == -1)
                    {
                        //Call a Function
                        this.SwitchErrorCombo(true);
                        return;
                    }
                    strText = this.Text;
                }

            }
        }
        private GeneralCodes UnRegister()
        {
            GeneralCodes enmReturn;
            enmReturn = GeneralCodes.OPER_OK;

            if (objViewClass != null)
            {

                enmReturn = objViewClass.UnRegisterControlItem();

                // The view is dropped even when unregistering fails, so the control always ends up
                // unregistered locally.
                objViewClass = null;
            }
            return enmReturn;
        }
        private void KeyNumbers()
        {
            // The size of 108 matches the count filled in below, so no slot stays at the default
            // of zero.
            arrKeyCodes = new int[108];
            int intKeyIndex = 0;
            int intKeyValue;

            arrKeyCodes[intKeyIndex++] = 8;  //Backspace
            arrKeyCodes[intKeyIndex++] = 46;  //Delete
            arrKeyCodes[intKeyIndex++] = 32;  //Space
            for (intKeyValue = 48; intKeyValue <= 111; intKeyValue++)  //0-9 and Numeric Keypad and all the keys after 9
            {
                arrKeyCodes[intKeyIndex++] = intKeyValue;
            }
            for (intKeyValue = 186; intKeyValue <= 226; intKeyValue++)
            {
                arrKeyCodes[intKeyIndex++] = intKeyValue;
            }

        }
        
        
        internal void WriteLabelText()
        {
            if (VisibleLabel == true)
            {
                string ResString = TextFromResource(strLabelTextID);
                // The current caption is kept if the resource text is missing or empty.
                if (!string.IsNullOrEmpty(ResString)) //Chk If resource exit
                {
                    CaptionLabel = ResString;
                }
            }
        }
       

        private void WriteUnitText(string sUnitTextID)
        {
            if (VisibleUnit == true)
            {
                string UnitString = TextFromResource(sUnitTextID);
                if (!string.IsNullOrEmpty(UnitString))
                {
                    CaptionUnit = UnitString;
                }
            }
        }


        #endregion

        #region public properties

        //*********************************************************************
        // ToolTipText Properties
        //
        // Purpose: Accessor for access to the Text of the TooltipText.
        //  
        // Description : 
        //				
        //*********************************************************************
        [CategoryAttribute("DTM"), BrowsableAttribute(true)]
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
                    this.strToolTipTextID = value;
                    WriteToolTip();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        
        [CategoryAttribute("DTM"), BrowsableAttribute(true)]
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
                    this.strToolTipIconID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }//end of set
        }

        //*********************************************************************
        // LabelTextId Properties
        //
        // Purpose: Accessor for access to the Text dispayed in the label property
        //   
        //  
        // Description : 
        //				
        //*********************************************************************
        [CategoryAttribute("DTM-Label"), BrowsableAttribute(true)]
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
                    this.strLabelTextID = value;
                    WriteLabelText();
                }
                catch (ArgumentNullException)
                {
                }
            }//end of set
        }

        //*********************************************************************
        // UnitTextId Properties
        //
        // Purpose: Accessor for access to the Text displayed in the unit property
        //   
        //  
        // Description : 
        //				
        //*********************************************************************
        [CategoryAttribute("DTM-Unit"), BrowsableAttribute(true)]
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
                    this.strUnitTextID = value;
                    WriteUnitText(strUnitTextID);
                }
                catch (ArgumentNullException)
                {
                }
            }//end of set
        }

        //*********************************************************************
        // ObjectName Property
        //
        // Purpose: Gets the Text assigned at design time: Normally used to assign 
        //          the name of the control, To assign the Combo value
        //  
        // Description : This name is assigned to the datatype of the control
        //               at design time.
        //				
        //*********************************************************************
        [CategoryAttribute("DTM-Combo"), BrowsableAttribute(true)]
        public string ObjectNameCombo
        {
            get
            {
                return strObjectNameCombo;
            }
            set
            {
                try
                {
                    this.strObjectNameCombo = value;
                    // Only in the designer is the object name shown as the combo text, so its
                    // placement is visible at design time.
                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                        this.Text = strObjectNameCombo;
                }
                catch (ArgumentNullException)
                {
                }
            }//end of set
        }

        //*********************************************************************
        // ObjectNameUnit Property
        //
        // Purpose: Gets the Text assigned at design time: Normally used to assign 
        //          the name of the control, To assign the Unit value
        //  
        // Description : This name is assigned to the datatype of the control
        //               at design time.
        //				
        //*********************************************************************
        [CategoryAttribute("DTM-Unit"), BrowsableAttribute(true)]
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
                    this.strObjectNameUnit = value;
                    // In the designer the unit name stands in for the unit caption until resources
                    // are available.
                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime && this.VisibleUnit == true)
                        this.CaptionUnit = value;
                }
                catch (ArgumentNullException)
                {
                }
            }//end of set
        }


        //*********************************************************************
        //
        // CycleTimeCombo 
        //
        // Purpose:    sets and gets the refresh cycle time of the value
        //
        // Description : Sets and gets the cycle time for the raw combo value.
        //*********************************************************************  

        [CategoryAttribute("DTM-Combo"), BrowsableAttribute(true)]
        public int CycleTimeCombo
        {
            set
            {
                try
                {
                    intCycleTimeCombo = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
            get
            {
                return intCycleTimeCombo;
            }
        }

        
        //*********************************************************************
        // RegisterStatusCombo Property
        //
        // Purpose: Checks whether the combo is registered or not 
        //  
        // Description : This property tells whether a new combo & unit
        //               are registered[Assigned a structure].
        //				
        //*********************************************************************
        [Browsable(false)]
        public bool RegisterStatusCombo
        {
            get
            {
                return blnRegisterStatusCombo;
            }
            set
            {
                try
                {
                    blnRegisterStatusCombo = value;
                    // Registering resets the icon to normal and clears the icon tooltip.
                    // Unregistering leaves the icon as it is.
                    if (value == true)
                    {
                        if ((((objViewClass != null) && (this.SetIcon != ComboParameterIcon.NORMAL_CONFIRM)) && (this.ShowIcon.Equals(true))))
                        {
                            objViewClass.UpdateDataChangeStatus(ComboParameterIcon.NORMAL_CONFIRM, this.SetIcon);
                        }
                        this.SetIcon = (ComboParameterIcon)(ComboParameterIcon.NORMAL_CONFIRM);
                        WriteToolTipIcon(string.Empty);
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        //*********************************************************************
        // RegisterStatusUnit Property
        //
        // Purpose: Checks whether the unit is registered or not 
        //  
        // Description : This property tells whether a  unit
        //               are registered[Assigned a structure].
        //				
        //*********************************************************************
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
        
        [Browsable(false)]
        public new double ComboValue
        {
            get
            {
                // This throws NullReferenceException while the control is not registered.
                return objViewClass.ComboValue;
            }
        }
     
        //*********************************************************************
        // Text	Property
        //
        // Purpose: Checks for a NaN and Infinity string before setting the
        //          base text; such values are displayed as "-/-".
        //				
        //*********************************************************************
        /// <summary>
        /// Gets or sets the current text in the combo box.
        /// </summary>
        public override string Text
        {
            get	
            {
                return base.Text;
            }
            
            set	
            {
                try
                {
                    // Comparison ignores case, so "NaN" and "INFINITY" also display as "-/-".
                    // Other forms such as "-Infinity" pass through unchanged.
                    if (string.Compare(value, "nan", true, CultureInfo.CurrentCulture) == 0 ||
                        string.Compare(value, "infinity", true, CultureInfo.CurrentCulture) == 0)
                    {
                        base.Text = "-/-";
                        return;
                    }
                    else
                    {
                        base.Text = value;
                    }
                }
                catch (ArgumentNullException)	
                {
                }//end of catch()

            }//end of set
            
        }


        #endregion

        #region Delegate methods
        //*********************************************************************
        // SetCaptionUnitDelegate
        //
        // Description : Sets the Text in the unit
        //*********************************************************************  
        internal delegate void SetCaptionUnitDelegate(string value);
        internal void CallSetCaptionUnit(string value)
        {
            this.CaptionUnit = value;
        }
        
        //*********************************************************************
        // LockControlsDelegate
        //
        // Description : Enables/Disables the Control. 
        //  
        //*********************************************************************  
        internal delegate void LockControlsDelegate(bool value);
        internal void CallLockControls(bool value)
        {
            LockControls(value);
        }


        //*********************************************************************
        //
        // EnableControlDelegate
        //
        // Purpose: Enables/Disables editing of the combo.
        //
        // Description :  Editing is disabled when the value is false and
        //                enabled only when the user status is ReadWrite.
        //
        //*********************************************************************  
        internal delegate void EnableControlDelegate(bool value);

        /// <summary>
        /// Delegate to enable control 
        /// </summary>
        /// <param name="value"></param>
        internal void EnableControl(bool value)
        {
            if (value == false)
            {
                Editable = value;
            }
            else
            {
                // Enabling needs a registered view. Editing is allowed only for read-write users,
                // and any other status leaves Editable unchanged.
                if (objViewClass.enmUserStatusCombo == UserStatus.ReadWrite)
                {
                    Editable = true;
                }
            }

        }
        #endregion

        #region internal methods

        //*********************************************************************
        // Clear_
        //
        // Purpose: Clears the combo contents
        //
        // Description : Resets the text when the combo is editable and has items
        //*********************************************************************  
        internal void Clear_()
        {
            if (Editable && (Items.Count > 0))
                ResetText();
            return;
        }

        /// <summary>
        /// item data in the hash table
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        internal int GetItemData(int index)
        {
            int intValueIndex;

            // A read-only combo reports the value set through ItemData_ instead of looking in the
            // table.
            if (Editable == true)
            {
                if (index == -1)
                    return -1;
                try
                {
                    // objHTable is keyed by combo position and holds the device value in
                    // DTGListItem.Index. A missing key makes the cast throw, and the caught error
                    // is turned into -1.
                    intValueIndex = ((DTGListItem)objHTable[index]).Index;
                }
                catch
                {
                    intValueIndex = -1;
                }
            }
            else
                return intItemData;
            return intValueIndex;
        }

        /// <summary>
        /// item data in the hash table
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        internal string GetListData(int index)
        {
            // A linear search by device value; if no item matches, the result is an empty string.
            IDictionaryEnumerator objEnumerator = objHTable.GetEnumerator();
            while (objEnumerator.MoveNext())
            {
                DTGListItem objListItem = (DTGListItem)objEnumerator.Value;
                if (objListItem.Index == index)
                    return objListItem.Value;
            }
            return string.Empty;
        }

        //*********************************************************************
        //
        // ItemData
        //
        // Purpose: Sets the item data value
        //				
        //*********************************************************************
        internal void ItemData_(int New_ItemData)
        {
            intItemData = New_ItemData;
        }

        internal void SwitchShadowCombo(bool New_Shadow)
        {
            // Shadow updates never replace a NEW_DATA icon, so a pending user change stays
            // visible.
            if ((Editable == true) && (this.SetIcon != ComboParameterIcon.NEW_DATA))
            {
                if (New_Shadow == false)
                {
                    if ((((objViewClass != null) && (this.SetIcon != ComboParameterIcon.NORMAL_CONFIRM)) && (this.ShowIcon.Equals(true))))
                    {
                        objViewClass.UpdateDataChangeStatus(ComboParameterIcon.NORMAL_CONFIRM, this.SetIcon);
                    }
                    this.SetIcon = (ComboParameterIcon)(ComboParameterIcon.NORMAL_CONFIRM);
                    WriteToolTipIcon(string.Empty);
                }
                else
                {
                    // Unlike the other branches, the view is told even if the icon is already
                    // NEW_DATA. The outer check rules that case out here.
                    if ((objViewClass != null) && (this.ShowIcon.Equals(true)))
                    {
                        objViewClass.UpdateDataChangeStatus(ComboParameterIcon.NEW_DATA, this.SetIcon);
                    }
                    this.SetIcon = (ComboParameterIcon)(ComboParameterIcon.NEW_DATA);
                    WriteToolTipIcon(MODIFIED);
                }
            }
        }

        internal void SwitchConnectStatusCombo(bool New_ConnectStatus)
        {
            if (New_ConnectStatus == true)
            {
                // A disconnect locks editing only for cyclically refreshed values, where cycle
                // time is not zero.
                if (intCycleTimeCombo != 0)
                    Editable = false;

                this.SetIcon = (ComboParameterIcon)(ComboParameterIcon.DISCONNECTED);
                WriteToolTipIcon(string.Empty);
            }
            else
            {
                this.SetIcon = ComboParameterIcon.NORMAL_CONFIRM;
                WriteToolTipIcon(string.Empty);
                // Editing returns after reconnecting only for read-write users outside read-only
                // mode.
                if (objViewClass.enmUserStatusCombo == UserStatus.ReadWrite && objViewClass.enmHARTReadOnlyMode == ReadOnlyMode.OFF)
                {
                    Editable = true;
                }
            }
        }

        internal string TextFromResource(string ResourceId)
        {
            string strValue = string.Empty;
            // A null or empty id, or no parent yet, gives an empty string. Callers then keep their
            // current caption.
            if (!string.IsNullOrEmpty(ResourceId))
            {
                if (objParent != null)
                {
                    strValue = objParent.GetTextFromResource(ResourceId);
                }
            }
            return strValue;
        }


        internal bool fncInHashTable(int value)
        {
            if (objHTable.Count > 0)
            {
                // This loop reads keys 0 to Count-1 and compares each item's device value. It
                // relies on the keys being consecutive combo positions starting at 0.
                for (int Cnt = 0; Cnt < objHTable.Count; Cnt++)
                {
                    if (((DTGListItem)objHTable[Cnt]).Index == value)
                        return true;
                }

            }
            return false;
        }

        internal void ItemData(string identifier, int index)
        {
            // Entries are added only in editable mode, and a device value that is already listed
            // is skipped, so the same value is never added twice.
            if ((Editable == true) && (fncInHashTable(index) == false))
            {
                try
                {
                    int iRetVal = Items.Add(identifier);
                    // Items.Add returns the new position. An existing table entry at that key is
                    // overwritten instead of added, because Hashtable.Add throws on a duplicate
                    // key.
                    if (fncInHashTable(iRetVal) == false)
                    {
                        objHTable.Add(iRetVal, new DTGListItem(index, identifier));
                    }
                    else
                    {
                        objHTable[iRetVal] = new DTGListItem(index, identifier);
                    }

                }
                catch (Exception e)
                {
                    objDebugger.DTGTraceMessage(strObjectNameCombo, Severity.HIGH, e.Message + e.StackTrace);
                    throw;
                }
            }
        }
        internal void WriteToolTipIcon(string sValue)
        {
            // The icon tooltip id is resolved through resources. An empty id clears the icon
            // tooltip.
            base.ToolTipIcon = TextFromResource(sValue);
        }
        private void WriteToolTip()
        {
            base.ToolTipText = TextFromResource(strToolTipTextID);
            WriteToolTipIcon(strToolTipIconID);
        }
        #endregion

        #region IRegister Interface methods
        GeneralCodes IRegUnregister.UnRegister()
        {
            return UnRegister();
        }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            try
            {
                GeneralCodes enmRetVal;
                // MCHUNAVAIL is the result given back when RegisterControlItem does not set
                // another value.
                enmRetVal = (GeneralCodes)unchecked(GeneralCodes.MCHUNAVAIL);
                // Registering again first releases the earlier view, so only one view registration
                // is active per control.
                if (objViewClass != null)
                    UnRegister();

                objParent = Parent;
                objViewClass = new DTGLblCmbUnitView();

                // The view gets its control reference before RegisterControlItem, so it can fill
                // and update this control during registration.
                objViewClass.SetControlRef = this;

                //Call RegisterControlItem
                enmRetVal = objViewClass.RegisterControlItem(clsAppletItemManager);

                WriteToolTip();

                // The baseline for later change checks is captured after registration has filled
                // the combo.
                intOldValueCombo = GetItemData(SelectedIndex);

                objDebugger.DTGTraceMessage(Name, Severity.LOW,
                            "Return value in the register method is " + enmRetVal.ToString());
                return enmRetVal;
            }
            catch (Exception e)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.HIGH, e.Message);
                throw;
            }
        }

        bool IRegUnregister.RefreshResourceString()
        {
            try
            {
                //Set the label text
                WriteLabelText();
                WriteUnitText(strUnitTextID);
                WriteToolTip();

                // The combo is refilled only when the view's Counter flag is set, so that item
                // texts follow the new language.
                if (objViewClass.Counter == true)
                {
                    objViewClass.FillCombo(true);
                }

                return (true);
            }
            catch(NullReferenceException n)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.CRITICAL, "Error occred in Refresh method: " + n.Message);
            }
            return false;
        }

        //*********************************************************************
        // CommitParameterChange        (Member of IRegUnReg interface implemented with IRegUnregister.CommitParameterChange()
        //
        // Purpose: Invokes the Change method of the view class with the
        //          discard argument passed as false
        //
        // Description: This method is called by UI when the save changes button is pressed. 
        //				
        //*********************************************************************
        bool IRegUnregister.CommitParameterChange()
        {
            // With no registered view there is nothing to commit, which counts as success.
            if (objViewClass == null || objViewClass.Change(false) == true) 
            {
                return true;
            }//end of IF() 
            else
            {
                return false;
            }//end of else
        }

        //*********************************************************************
        // DiscardParameterChanges (Member of IRegUnReg implemented with IRegUnReg.DiscardParameterChanges())
        //
        // Purpose: Invokes the Change method of the view class with the
        //          discard argument passed as true
        //
        // Description: This method is called by UI when the Discard changes button is 
        //              pressed.
        //				
        //*********************************************************************
        bool IRegUnregister.DiscardParameterChange()
        {
            // With no registered view there is nothing to discard, which counts as success.
            if (objViewClass == null || objViewClass.Change(true) == true)
            {
                return true;
            }//end of IF() 
            else
            {
                return false;
            }//end of else
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            return ControlDataChanged();
        }

        //*********************************************************************
        // ControlDataChanged (Member of IRegUnReg interface implemented with ControlDataChanged())                                          
        //
        // Purpose: Checks the icon and returns the relevant State
        //
        // Description: This method is invoked from UI when the save button is pressed.
        //              depending on the state returned ,the UI checks whether saveall
        //              or save has to be executed.
        //
        //				
        //*********************************************************************
        private DataState ControlDataChanged()
        {
            // Any icon other than the three checked below, such as DISCONNECTED, is reported as
            // NoChange.
            DataState returnState = DataState.NoChange;

            if (this.SetIcon == ComboParameterIcon.NORMAL_CONFIRM)
            {
                returnState = DataState.NoChange;
            }
            else if (this.SetIcon == ComboParameterIcon.INVALID_CONFIRM)
            {
                returnState = DataState.Invalid;
            }
            else if (this.SetIcon == ComboParameterIcon.NEW_DATA)
            {
                returnState = DataState.Changed;
            }

            return returnState;
        }

        #endregion

        //* Add one event: DTGLblCmbUnit.TextChanged
        public new event EventHandler TextChanged;

        private void OnTextChanged(EventArgs e)
        {
           if (TextChanged != null)
            {
                //if there is any observer ( a subscriber)
                TextChanged(this, e);
            }
        }



        #region RiseEvents
        private void DTGLblCmbUnit_VisibleLabelChanged(object sender, EventArgs e)
        {
            WriteLabelText();
        }
        private void DTGLblCmbUnit_VisibleUnitChanged(object sender, EventArgs e)
        {
            WriteUnitText(strUnitTextID);
        }
        private void DTGLblCmbUnit_Leave(object sender, EventArgs e)
        {
            int intIndexOfItem = 0;
            string strValueofCombo = string.Empty;


            if (blnRegisterStatusCombo == true)
            {
                if (Editable == true && Items.Count > 0)
                {
                    strValueofCombo = this.Text;
                    intIndexOfItem = FindStringExact(strValueofCombo);
                }

                // If the control is not editable or has no items, intIndexOfItem stays 0, so the
                // text is never treated as invalid here.
                if (intIndexOfItem < 0)
                {
                    this.SwitchErrorCombo(true);
                    // Typed text that matches no item is marked invalid, and the last accepted
                    // text is put back.
                    this.Text = strText;
                }
                else
                {
                    // SelectedIndex is set from the exact text match only when the item data
                    // differs from the last value. This avoids repeated SelectedIndexChanged work
                    // when nothing changed.
                    if (this.GetItemData(intIndexOfItem) != intOldValueCombo)
                    {
                        SelectedIndex = intIndexOfItem;
                        intOldValueCombo = this.GetItemData(SelectedIndex);
                        this.SwitchErrorCombo(false);
                    }
                }
            }

            // The parent is always told the current data state on leave, even when the control is
            // not registered.
            UpdateControl(ControlDataChanged());
        }

        private void UpdateControl(DataState dState)
        {
            if (objParent != null)
                objParent.UpdateParameterDataState(ObjectNameCombo, dState);
        }
        private void DTGLblCmbUnit_TextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
        }
        private void DTGLblCmbUnit_Click(object sender, EventArgs e)
        {
        }
        private void DTGLblCmbUnit_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Return is handled like Tab, so the user moves to the next control and the
            // Leave check runs.
            if (e.KeyCode == Keys.Return)
            {
                this.RaiseKeyEvent(Keys.Tab, e);
            }

        }
        private void DTGLblCmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A value is written to the view only after registration and only when the item data
            // really changed. An item data of -1 updates the icon state but writes nothing.
            if ((blnRegisterStatusCombo == true) && (intOldValueCombo != GetItemData(SelectedIndex)))
            {
                this.SwitchErrorCombo(false);
                intOldValueCombo = GetItemData(SelectedIndex);
                if (GetItemData(SelectedIndex) != -1)
                    objViewClass.fncPutAsString(Convert.ToString(GetItemData(SelectedIndex), CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// This method is invoked by the parent class while doing the 
        /// assign properties.
        /// </summary>
        public void AssignProperties()
        {
            objDebugger.DTGTraceMessage(Name, Severity.LOW, "Inside Assign Properties");
            if (objViewClass != null)
            {
                
                // WriteOnlyToFile and ReadWrite both make the control editable. With no view
                // registered, Editable is left unchanged.
                if (objViewClass.enmUserStatusCombo == UserStatus.ReadOnly || objViewClass.enmUserStatusCombo == UserStatus.ReadCycle)
                {
                    Editable = false;
                    return;
                }
                Editable = true; 
                
            }
        }
        #endregion

    }//end of DTGLblCmbUnit class


    //***********************************************************************
    // DTGListItem
    // 
    // Purpose: structure defined as utility class for storing identifier 
    //          and corresponding index value in the hash table
    //							
    //***********************************************************************
    internal class DTGListItem
    {
        private int intIndex;
        private string strData;
        /// <summary>
        /// The first argument is the device value, returned by Index. The second is the display
        /// text, returned by Value.
        /// </summary>
        internal DTGListItem(int IdentiferValue, string Identifer)
        {
            intIndex = IdentiferValue;
            strData = Identifer;
        }

        internal int Index
        {
            get { return intIndex; }
        }

        internal string Value
        {
            get { return (strData); }
        }
    }//end of class DTGListItem

    /// <summary>
    /// The UserStatus enum denotes the various state in which the control can be present
    /// </summary>
    public enum UserStatus
    {
        /// <summary>
        /// Denotes the Read Cycle state of the control.
        /// </summary>
        ReadCycle = 0,
        /// <summary>
        /// Denotes the Read Only state of the control.
        /// </summary>
        ReadOnly = 1,
        /// <summary>
        /// Denotes the Read Write state of the control.
        /// </summary>
        ReadWrite = 2,
        /// <summary>
        /// Denotes the Write Only To File state of the control.
        /// </summary>
        WriteOnlyToFile = 3,
        /// <summary>
        /// Denotes a control that is read only in the file (data set); it locks like ReadOnly.
        /// </summary>
        ReadOnlyFile = 4,
        /// <summary>
        /// Denotes a control that the user may not see; it is disabled like ReadOnly.
        /// </summary>
        Invisible = 5
    }//end of enum UserStatus

}//end of namespace DRAVEVIO.DTM500.Library
