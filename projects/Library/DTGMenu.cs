using System;
using System.Collections.Generic;

using DRAVEVIO.DTM500.Library;



namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// One menu entry whose enabled state lives in a state value registered under ControlItem;
    /// captions, flags and sections are filled in by DTGMenuManager from the device description.
    /// </summary>
    public class DTGMenu
    {
        private DTGSVItems dtgItems;

        /// <summary>
        /// Menu's name.
        /// </summary>
        private string name;

        /// <summary>
        /// Menu's caption.
        /// </summary>
        private string caption;

        /// <summary>
        /// Menu's status text.
        /// </summary>
        private string statusText;

        /// <summary>
        /// Menu's function name.
        /// </summary>
        private string functionName;

        /// <summary>
        /// Flags that describe the options of menu item.
        /// </summary>
        private Flags flags;

        /// <summary>
        /// List of sections that are associated with menu.
        /// </summary>
        private string[] lstSections;

        /// <summary>
        /// Type of the Menu.
        /// </summary>
        private MenuType type;

        /// <summary>
        /// Application ID of fdt
        /// </summary>
        private string fdtAppID;

        # region Debugger

        internal DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        # endregion

        /// <summary>
        /// Constructor for menu class.
        /// </summary>
        /// <param name="svItems"></param>
        public DTGMenu(DTGSVItems svItems)
        {
            dtgItems = svItems;
        }

        /// <summary>
        /// Menu name.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;    
            }
        }

        /// <summary>
        /// Menu caption.
        /// </summary>
        public String Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
            }
        }

        /// <summary>
        /// Menu statustext.
        /// </summary>
        public String StatusText
        {
            get
            {
                return statusText;
            }
            set
            {
                statusText = value;
            }
        }

        /// <summary>
        /// Menu functioname.
        /// </summary>
        public string FunctionName
        {
            get
            {
                return functionName;
            }
            set
            {
                functionName = value;
            }
        }

        /// <summary>
        /// Menu flags.
        /// </summary>
        public Flags Flags
        {
            get
            {
                return flags;
            }
            set
            {
                flags = value;
            }
        }
        
        /// <summary>
        /// List of associated language neutral sections.
        /// </summary>
        public string[] Sections
        {
            get
            {
                return lstSections;
            }
            set
            {
                lstSections = value;
            }
        }

        /// <summary>
        /// Type of the menu.
        /// </summary>
        public MenuType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        
        public string FDTApplicationID
        {
            get
            {
                return fdtAppID;
            }
            set
            {
                fdtAppID = value;
            }
        }
        
        
        //Register state for menu item.
        internal string ControlItem
        {
            get
            {
                // The key is built from the name on each read, so renaming a menu after
                // RegisterState points SetMenuState at a different value that may not exist.
                return "&&Menu_State" + "&&" + name;
            }
        }


        /// <summary>
        /// Register Control Item.
        /// </summary>
        /// <returns>Returns status whether item got registered or not.</returns>
        public GeneralCodes RegisterState()
        {
            // A null result from Register means the state value could not be created; the failure
            // is only reported through the return code.
            if (dtgItems.Register(DataTypeId.UINT_0, ControlItem, false, DTGSVItemType.GENERAL) != null)
            {
                return GeneralCodes.CC_OK;
            }

            return GeneralCodes.CC_ERR;
        }

        /// <summary>
        /// Set the state of this menu.
        /// </summary>
        /// <param name="menuState">State to be set for this menu.</param>
        public GeneralCodes SetMenuState(MenuState menuState)
        {
            double dblStoredVal = 0;
            double dblStateToSet = 0;

            // A menu whose state value is not found is traced as a warning and reported as CC_OK,
            // so callers cannot tell it apart from a successful update.
            DTGSVItem objMenuItem = dtgItems.GetItemByName(ControlItem);

            if (objMenuItem == null)
            {
                objDebugger.DTGTraceMessage("DTGMenu", Severity.Warning, (ControlItem + " Menu is not present in the SVD-file"));
                return GeneralCodes.CC_OK;
            }

            dtgItems.AppletItemManager.fncGetUIntValue(objMenuItem.ItemHandle, ref dblStoredVal);

            // The stored value is read as a double and truncated to an int so its bits can be
            // tested.
            int nStoredVal = (int)dblStoredVal;

            // An unchanged state is not written again.
            if (nStoredVal == (int)menuState)
            {
                return GeneralCodes.CC_OK;
            }
           

            // A stored zero (InVisible) has no bits to keep, so the requested state is written
            // whole, e.g. 0 becomes 0x03 for Enable.
            if (nStoredVal == 0)
            {
                return dtgItems.AppletItemManager.fncPutUIntValue(objMenuItem.ItemHandle, (int)menuState);
            }

            // Only bit 0x02 separates Enable (0x03) from Disable (0x01); the other bits, such as
            // 0x04 for Checked, are kept as stored.
            bool boolVisible = (nStoredVal & 0x02) != 0;

            dblStateToSet = dblStoredVal;

            // Any state other than Enable or Disable leaves the value unchanged here. Worked
            // example: a stored 0x07 with Disable becomes 0x05, so the checked bit survives.
            switch (menuState)
            {
                case MenuState.Disable:
                    if (boolVisible)
                        dblStateToSet = nStoredVal & (~0x02);
                    break;

                case MenuState.Enable:
                    if (!boolVisible)
                        dblStateToSet = nStoredVal | 0x02;
                    break;
            }

            // The changed value is written through PutItemValue by name, whereas the zero case
            // above writes through the item handle.
            if (nStoredVal != dblStateToSet)
                return dtgItems.PutItemValue(ControlItem, dblStateToSet);

            return GeneralCodes.CC_OK; 
            

        }

        


    }
}
