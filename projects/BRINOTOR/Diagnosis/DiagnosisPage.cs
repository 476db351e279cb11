using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// What the diagnosis pages share. A page is a titled group with one row per bound control or
    /// button. The Diagnosis window's item handler registers the bound controls; the cyclic ones
    /// poll the device only while RegisterCyclicValues has them registered. A page the frame
    /// registers as a view reports its watched items to Changed. An adjust page forces its start
    /// sequence, reads the progress timer when the always view reports the start done, follows
    /// the progress item up to 100 and then reads the adjust results.
    /// </summary>
    public class DiagnosisPage : UserControl, IView, IResource
    {
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-DP->Diagnosis->Page";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        internal IAlwaysView ObjAlwaysView;
        internal IAppletItemManager _objAppItemManager;
        protected DTGSVItems Items;
        protected readonly GroupBox Group = new GroupBox { Location = new Point(11, 11), Size = new Size(560, 24) };
        private readonly string titleId;
        private readonly string[] watched;
        private readonly List<IRegUnregister> cyclic = new List<IRegUnregister>();

        // The adjust: start sequence, progress timer read, progress item, results read.
        private string adjustStart, progressRead, progressItem, resultsRead;
        protected Button StartButton;
        protected ProgressBar Progress;

        protected DiagnosisPage(string titleId, params string[] watched)
        {
            this.titleId = titleId;
            this.watched = watched;
            Group.Text = titleId;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(Group);
        }

        /// <summary>The device's diagnosis conditions: bit (0-47) -> resource id, from ENM_DEVICE_DIAGNOSIS.</summary>
        protected static SortedDictionary<int, string> Conditions()
        {
            SortedDictionary<int, string> conditions = new SortedDictionary<int, string>();
            string strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_DEVICE_DIAGNOSIS");
            for (int bit = 0; bit <= 47; bit++)
            {
                string condition = DTGHelper.FncStringValFromEnmString(ref strEnum, bit);
                if (!string.IsNullOrEmpty(condition))
                    conditions[bit] = condition;
            }
            return conditions;
        }

        /// <summary>Whether the bit is set in octets of 8 bits each, bit 0 in the first octet.</summary>
        protected static bool IsSet(int[] octets, int bit)
        {
            return (octets[bit / 8] & (1 << (bit % 8))) != 0;
        }

        /// <summary>Adds a control as the next row of the group.</summary>
        protected T Add<T>(T control) where T : Control
        {
            control.Location = new Point(16, Group.Height - 4);
            Group.Height += control.Height + 8;
            Group.Controls.Add(control);
            Size = new Size(Group.Right + 11, Group.Bottom + 11);
            return control;
        }

        /// <summary>A bound value; a cyclic one is read-only and polls the device every 10 s.</summary>
        protected DTGLabelTextUnit Value(string labelId, string item, bool cyclicValue)
        {
            DTGLabelTextUnit value = Add(new DTGLabelTextUnit
            {
                LabelTextId = labelId, CaptionLabel = labelId, ObjectNameText = item, ObjectNameUnit = string.Empty,
                CycleTimeText = (short)(cyclicValue ? 10 : 0), ReadOnly = cyclicValue, Tag = "1",
                WidthLabel = 220, LeftText = 230, TextWidth = 120, LeftUnit = 356, WidthUnit = 60, Size = new Size(420, 20),
            });
            if (cyclicValue)
                cyclic.Add(value);
            return value;
        }

        /// <summary>A bound choice among the item's enumeration.</summary>
        protected DTGLblCmbUnit Choice(string labelId, string item)
        {
            return Add(new DTGLblCmbUnit
            {
                LabelTextId = labelId, CaptionLabel = labelId, ObjectNameCombo = item, ObjectNameUnit = string.Empty, Tag = "1",
                DropDownStyle = ComboBoxStyle.DropDownList, WidthLabel = 220, LeftCombo = 230, ComboWidth = 150, LeftUnit = 386, Size = new Size(420, 21),
            });
        }

        protected Button Action(string textId, EventHandler click)
        {
            Button button = Add(new Button { Text = textId, Tag = textId, Size = new Size(175, 23), UseVisualStyleBackColor = true });
            button.Click += click;
            return button;
        }

        /// <summary>Makes this an adjust page: a start button and the bar of its progress.</summary>
        protected void Adjust(string textId, string start, string read, string item, string results)
        {
            adjustStart = start;
            progressRead = read;
            progressItem = item;
            resultsRead = results;
            StartButton = Action(textId, StartAdjust);
            Progress = Add(new ProgressBar { Size = new Size(420, 20) });
        }

        private void StartAdjust(object sender, EventArgs e)
        {
            // The button stays disabled until the progress reaches 100.
            if (ObjAlwaysView.ForceSequence(adjustStart) == GeneralCodes.OK)
                StartButton.Enabled = false;
        }

        /// <summary>The start sequence is done: read the progress timer.</summary>
        protected void AdjustDone(object sender, CustomEventArgs e)
        {
            ObjAlwaysView.ForceSequence(progressRead);
        }

        /// <summary>The progress timer was read: follow it through its notifications.</summary>
        protected void ProgressRead(object sender, CustomEventArgs e)
        {
            if (Items != null)
                Items.Register(DataTypeId.UNSIGNED, progressItem, true, DTGSVItemType.Public);
        }

        internal void SetStartAlwView(IAlwaysView alwaysView)
        {
            if (ObjAlwaysView != null)
                Subscribe(ObjAlwaysView, false);
            ObjAlwaysView = alwaysView;
            if (alwaysView == null)
                return;
            Subscribe(alwaysView, true);
            RefreshUI();
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            SetStartAlwView(alwaysView);
        }

        /// <summary>Adds (on) or removes the page's handlers of the always view's events.</summary>
        protected virtual void Subscribe(IAlwaysView alwaysView, bool on)
        {
        }

        /// <summary>Texts of the group and the buttons in the frame's language.</summary>
        internal virtual void RefreshUI()
        {
            Group.Text = ObjAlwaysView.LoadResString(titleId);
            foreach (Control control in Group.Controls)
                if (control is Button)
                    control.Text = ObjAlwaysView.LoadResString((string)control.Tag);
        }

        internal void RefreshStrings()
        {
            RefreshUI();
        }

        internal void RegisterCyclicValues()
        {
            if (_objAppItemManager == null)
                return;
            foreach (IRegUnregister value in cyclic)
            {
                value.UnRegister();
                value.Register(_objAppItemManager, this);
            }
        }

        internal void UnRegisterCyclicValues()
        {
            foreach (IRegUnregister value in cyclic)
                value.UnRegister();
        }

        internal void Cleanup()
        {
            UnRegisterCyclicValues();
            if (Items != null)
            {
                Items.AppletItemManager.fncUnRegisterView(this);
                Items.Dispose();
                Items = null;
            }
            SetStartAlwView(null);
        }

        /// <summary>A watched item changed (on the UI thread).</summary>
        protected virtual void Changed(string item)
        {
        }

        #region IView Members

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppItemManager = clsAppletItemManager;
            Items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            foreach (string item in watched)
                if (Items.Register(DataTypeId.UNSIGNED, item, false, DTGSVItemType.Public) == null)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to register " + item);
                    return ViewResult.ERR_UNKNOWN;
                }
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem item = Items == null ? null : Items.GetItemByHandle(lAppletItemHandle);
            if (item == null)
                return ViewResult.ERR_UNKNOWN;
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)(() => Notified(item)));
            else
                Notified(item);
            return ViewResult.OK;
        }

        private void Notified(DTGSVItem item)
        {
            if (item.ItemName != progressItem || !item.Shadow)
            {
                Changed(item.ItemName);
                return;
            }
            int progress = 0;
            if (_objAppItemManager.GetUInt(item.ItemHandle, ref progress, true) != GeneralCodes.OK)
                return;
            Progress.Value = Math.Max(0, Math.Min(100, progress));
            if (progress < 100)
                return;
            // Done: stop following the timer and read the adjust results.
            Items.UnRegister(item, true);
            ObjAlwaysView.StartSequence(resultsRead);
            StartButton.Enabled = true;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        #endregion

        #region IResource Members

        public string GetTextFromResource(string ResourceId)
        {
            return ObjAlwaysView == null ? ResourceId : ObjAlwaysView.LoadResString(ResourceId);
        }

        public Image GetImageFromResource(string ResourceId)
        {
            return ObjAlwaysView == null ? null : ObjAlwaysView.LoadResImage(ResourceId) as Image;
        }

        public Icon GetIconFromResource(string ResourceId)
        {
            return ObjAlwaysView == null ? null : ObjAlwaysView.LoadResIcon(ResourceId) as Icon;
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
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

        #endregion
    }
}
