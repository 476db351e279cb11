/*
 * Shows a WinForms label whose caption and tooltip come from resource text IDs, and whose enabled
 * state follows a lock flag. Register creates a DTGLabelView, gives it a back-reference to this
 * control and registers it with the applet item manager. It then loads the tooltip and caption
 * through the parent resource. The view later writes value text into Caption and calls
 * EnableControl when the lock changes. Those calls may come from another thread, so they are
 * queued onto the UI thread with BeginInvoke. With an empty ObjectNameLabel, Register creates the
 * view but registers nothing with the item manager.
 */
#region NameSpaces

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace DRAVEVIO.DTM500.Library
{
    [ToolboxBitmap(typeof(resfinder), "DRAVEVIO.DTM500.Library.DTGLabel.bmp")]
    public sealed class DTGLabel : Label, IRegUnregister
    {
        #region Declare Variables

        /// <summary>
        /// View created by each Register and released by UnRegister; null means the control is not
        /// registered, which both UnRegister and Enable test for.
        /// </summary>
        private DTGLabelView objClass;
        
        /// <summary>
        /// Resource ID for the caption; when empty, WriteLabel keeps whatever Caption already
        /// holds.
        /// </summary>
        private string strLabelTextID;
        /// <summary>
        /// Resource ID for the tooltip; when empty, the tooltip text is cleared.
        /// </summary>
        private string strToolTipTextID;
        private ToolTip toolTip;
        private IContainer components;

        private string strObjectNameLabel;
        /// <summary>
        /// Text shown on mouse enter; an empty value means no tooltip is set.
        /// </summary>
        private string strToolTipText;
        /// <summary>
        /// Resource provider given to Register; it translates text IDs here, and the view also uses
        /// it to translate enumeration entries.
        /// </summary>
        internal IResource objParent;
        /// <summary>
        /// Number of digits the view passes when it formats numeric values for the caption.
        /// </summary>
        internal int intPrecision;

        internal DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        #endregion

        #region Constructors
        public DTGLabel()
        {
            this.strToolTipTextID = string.Empty;
            this.strObjectNameLabel = string.Empty;
            this.strLabelTextID = string.Empty;
            this.strToolTipText = string.Empty;
            this.InitializeComponent();
        }
        #endregion

        #region Properties
        public string ObjectNameLabel
        {
            get
            {
                return this.strObjectNameLabel;
            }
            set
            {
                try
                {
                    this.strObjectNameLabel = value;

                    // At design time the bound object name becomes the visible text, so the
                    // designer shows what the label is bound to.
                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    {
                        this.Text = this.strObjectNameLabel;
                    }
                }
                catch (ArgumentException)
                {
                }
            }
        }

        /// <summary>
        /// Hidden from the property grid; it reads and writes Text, and the view writes formatted
        /// values through it.
        /// </summary>
        [Browsable(false)]
        public string Caption
        {
            get
            {
                return this.Text;
            }
            set
            {
                try
                {
                    this.Text = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        public string ToolTipTextID
        {
            get
            {
                return this.strToolTipTextID;
            }
            set
            {
                try
                {
                    this.strToolTipTextID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        public string LabelTextID
        {
            get
            {
                return this.strLabelTextID;
            }
            set
            {
                try
                {
                    this.strLabelTextID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Property to set the Precision Value.
        /// </summary>
        [Browsable(true)]
        public int SetPrecision
        {
            get
            {
                return intPrecision;
            }
            set
            {
                try
                {
                    intPrecision = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        #endregion

        #region Public And Private Methods

        private void WriteToolTip(bool bFirstRegister)
        {
            // Starts empty, so the stored tooltip is cleared unless an ID, a parent and
            // bFirstRegister are all present; both callers pass true.
            string strTempToolTipText = string.Empty;

            if (!string.IsNullOrEmpty(this.strToolTipTextID))
            {
                //to call this only once
                if (bFirstRegister && objParent != null)
                {
                    strTempToolTipText = TextFromResource(this.strToolTipTextID);
                }
            }

            this.strToolTipText = strTempToolTipText;
        }

        private string TextFromResource(string ResourceId)
        {
            return this.objParent.GetTextFromResource(ResourceId);
        }

        private void WriteLabel()
        {
            // Starts from the current caption, so a caption set earlier by the designer or by a
            // value survives when there is no ID or no parent.
            string strTempCaptionText = this.Caption;

            if (!string.IsNullOrEmpty(this.strLabelTextID))
            {
                if (objParent != null)
                {
                    strTempCaptionText = TextFromResource(this.strLabelTextID);
                }
            }

            this.Caption = strTempCaptionText;
        }

        /// <summary>
        /// The ToolTip is owned by the components container; the MouseEnter handler applies the
        /// tooltip text lazily.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip = new ToolTip(this.components);
            this.SuspendLayout();

            this.MouseEnter += new System.EventHandler(this.DTGLabel_MouseEnter);

            this.ResumeLayout(false);
        }

        //  Implements IRegUnregister (IRegist)

        #region Public methods and properties

        #region IRegUnregister interface implementation

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            try
            {
                // A repeated Register first releases the existing view, so this control never
                // keeps two registered views.
                if (this.objClass != null)
                {
                    this.UnRegister();
                }

                this.objParent = Parent;

                this.objClass = new DTGLabelView();

                this.objClass.SetControlRef = this;

                // With no object name nothing is bound: S_OK is returned before the item manager
                // sees the view, and tooltip and caption are not loaded.
                if (string.IsNullOrEmpty(this.ObjectNameLabel))
                {
                    return GeneralCodes.S_OK;
                }

                GeneralCodes enmResultCode = this.objClass.RegisterControlItem(clsAppletItemManager);

                // A failed registration is only traced; the tooltip and label are still written
                // and the failure code is returned.
                if (enmResultCode != GeneralCodes.S_OK)
                {
                    objDebugger.DTGTraceMessage(this.Name,
                    Severity.Error, "Error in registering" + enmResultCode.ToString());
                }

                this.WriteToolTip(true);
                this.WriteLabel();

                return enmResultCode;
            }
            catch (Exception e)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Fatal, e.Message + "\t" + e.StackTrace);
                // Rethrows the inner exception when there is one, otherwise the original exception.
                if (e.InnerException != null)
                {
                    throw e.InnerException;
                }
                throw;
            }
        }

        bool IRegUnregister.RefreshResourceString()
        {
            try
            {
                // using latest country code value for culture info
                if (this.objClass.objAppletItemManager.GetUIntValue(objClass.intPrivCountryCodeHdl,
                    ref objClass.intCountryCode) == GeneralCodes.S_OK)
                {
                    this.objClass.objCurrentCultureInfo = new System.Globalization.CultureInfo(this.objClass.intCountryCode);
                }

                // Label and tooltip text are reloaded from the resource, so a language change is
                // reflected.
                WriteLabel();
                WriteToolTip(true);

                return true;
            }
            catch (NullReferenceException e)
            {
                objDebugger.DTGTraceMessage(this.Name,
                Severity.Error, "Error Occured in refreshing: " + e.Message);
                return false;
            }
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.DataUpToDate;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            // Matches Register: with no object name nothing was registered, so S_OK is returned
            // without touching the view.
            if (string.IsNullOrEmpty(this.ObjectNameLabel))
            {
                return GeneralCodes.S_OK;
            }
            return this.UnRegister();
        }

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        private GeneralCodes UnRegister()
        {
            try
            {
                // E_FAIL is returned when no view exists; otherwise the view's own result is
                // returned, and the reference is dropped so a later Register starts fresh.
                GeneralCodes enmResultCode = GeneralCodes.E_FAIL;

                if (objClass != null)
                {
                    enmResultCode = objClass.UnRegisterControlItem();
                    objClass = null;
                }
                return enmResultCode;
            }
            catch (NullReferenceException e)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.ErrorBreak, e.Message + "\t" + e.StackTrace);
                return GeneralCodes.E_FAIL;
            }
        }

        #endregion
        
        /// <summary>
        /// The view may call this from a non-UI thread; the work is then queued with BeginInvoke
        /// and this call returns without waiting.
        /// </summary>
        internal void EnableControl()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = Enable;

                this.BeginInvoke(del);
                return;
            }

            this.Enable();
        }

        private void Enable()
        {
            // Enabled is the inverse of the frame lock flag; nothing is done if the view was
            // released before the queued call runs.
            DTGLabelView view = objClass;
            if (view == null)
            {
                return;
            }
            this.Enabled = !view.blnFDTLock;
        }

        private void DTGLabel_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is reapplied on every mouse enter, so text reloaded by
            // RefreshResourceString takes effect without rebinding.
            if (!string.IsNullOrEmpty(this.strToolTipText))
            {
                this.toolTip.SetToolTip((Control)sender, this.strToolTipText);
            }
        }

        #endregion

        #endregion
    }
}
