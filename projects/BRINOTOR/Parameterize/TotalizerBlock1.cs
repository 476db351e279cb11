/*
 * Shows the totalizer parameter group and links it to an applet item manager.
 * SetAppletItemManagRef must run first: it stores the manager and registers this view for the
 * "TOTALIZERS" item. Until then, NotifyChanged returns an error. Once registered, each
 * "TOTALIZERS" notification reads the item's unsigned value and lays out the group on the UI
 * thread. Text, icon and image lookups go to the IAlwaysView given through SetAlwaysView, and they
 * return null until it is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;
using System.Drawing;

namespace BRINOTOR.Src.Parameterize
{
    public sealed partial class TotalizerBlock1 : UserControl, IView, IResource
    {
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        const int COMBO_WIDTH = 150;
        const int COMBO_WIDTH_LEFTSIDE = 170;
        IAppletItemManager _objAppItemManager = null;
        const string COMPONENT_NAME = "Device Setup Transmitter";
        IAlwaysView objAlwaysView;
        public TotalizerBlock1()
        {
            InitializeComponent();
            // These widths must be set after InitializeComponent, which assigns 197 to each combo.
            // Moving them earlier would let the designer values win.
            cboChannel.ComboWidth = 160;
            cboFailSafeMode.ComboWidth = 160;
            cboMode.ComboWidth = 160;           
            cboUnit.ComboWidth = 160;
        }

        internal void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (this.objAlwaysView != null)
            {
            }
        }
        /// <summary>
        /// Write-only. The three resource lookups below read the field it sets.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        #region IView Members



        ViewResult IView.Destroy()
        {
            return ViewResult.DRAVEVIO_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.DRAVEVIO_OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Guards against notifications that arrive before SetAppletItemManagRef has stored
                // a manager.
                if (_objAppItemManager == null)
                    return ViewResult.DRAVEVIO_ERROR;
                uint uiNfcAlarmMode = 0;
                string strSVDName;
                _objAppItemManager.GetItemName(lAppletItemHandle, out strSVDName);
                // Only "TOTALIZERS" changes the layout. Any other item name falls through and the
                // method returns OK.
                switch (strSVDName)
                {
                    case "TOTALIZERS":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uiNfcAlarmMode, false);

                        // The notification can come from a thread that does not own the control,
                        // so the layout change is queued with BeginInvoke. In that case the method
                        // returns OK before the change has run.
                        if (InvokeRequired)
                        {
                            MethodInvoker mi = delegate { DigitalOutputSelectionChanged(uiNfcAlarmMode); };
                            this.BeginInvoke(mi);
                        }
                        else
                            DigitalOutputSelectionChanged(uiNfcAlarmMode);
                        break;
                    default:
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                // Both catch blocks log the message and stack trace under COMPONENT_NAME and then
                // report an error to the caller.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERRORS, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERRORS, "Stack Trace :" + ex.StackTrace);
                return ViewResult.DRAVEVIO_ERROR;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERRORS, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERRORS, "Stack Trace :" + ex.StackTrace);
                return ViewResult.DRAVEVIO_ERROR;
            }

            return ViewResult.DRAVEVIO_OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            
            try
            {
              
                // Receives the handle filled in by the registration call. It is not kept after
                // this method returns.
                int iItemHandler = -1;
                // The manager is stored before registration, so it stays set even when
                // registration fails. A null argument throws at the next call, is caught below,
                // and leaves the field null.
                _objAppItemManager = clsAppletItemManager;
                bool commStatus = true;
                // A nonzero return code counts as a failed registration and turns the result into
                // DRAVEVIO_ERROR.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("TOTALIZERS", false, lViewHandle, ref iItemHandler) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERRORS, "Failed to Register SVD Object DIGITALOUTPUTS");                                   
                    commStatus = false;
                }
               
                return commStatus ? ViewResult.DRAVEVIO_OK : ViewResult.DRAVEVIO_ERROR;

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Analog Input 1", "Exception Occured in Input Output configuration : " + ex.Message);
                DebugTrace.LogError("Analog Input 1", "Stack Trace :" + ex.StackTrace);
                return ViewResult.DRAVEVIO_ERROR;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.DRAVEVIO_OK;
        }

        #endregion

        #region IResource Members

        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            // Delegates to the always view's own IResource implementation, so both resolve
            // resource ids the same way.
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {

        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            // The object returned by LoadResIcon is cast to Icon, so a value of another type would
            // throw InvalidCastException.
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        #endregion

        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        private void txtTag_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Called with the "TOTALIZERS" value from NotifyChanged. Both branches show the group at
        /// (20, 76) with size 855×279. A value of 1 or 7 therefore gives the same layout, different
        /// from the designer's (12, 22) and 806×279.
        /// </summary>
        private void DigitalOutputSelectionChanged(uint digitalOutputNo)
        {
            // Hides the group first, so it is shown again only by the case that matches.
            HideAllAnalogInputGUIs();
            switch (digitalOutputNo)
            {
                case 1:
                    grpTotalizerBlock1.Visible = true;                   
                    grpTotalizerBlock1.Location = new Point(20, 76);
                    grpTotalizerBlock1.Size = new System.Drawing.Size(855, 279);

                    break;
                default:
                    grpTotalizerBlock1.Visible = true;
                   
                    grpTotalizerBlock1.Location = new Point(20, 76);
                    grpTotalizerBlock1.Size = new System.Drawing.Size(855, 279);
                    break;
            }
        }
        private void HideAllAnalogInputGUIs()
        {
            this.grpTotalizerBlock1.Visible = false;
        }

        /// <summary>
        /// The designer wires both cboUnit.Load and cboChannel.SelectedIndexChanged to this
        /// handler.
        /// </summary>
        private void cboUnit_Load(object sender, EventArgs e)
        {

        }       
    }
}
