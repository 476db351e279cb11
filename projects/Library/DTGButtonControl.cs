/*
 * Provides a footer bar of four buttons that passes each click to its own public event and shows
 * button texts looked up by resource ID. The IRegUnregister calls attach and detach the resource
 * parent. Register resolves every stored ID again, while UnRegister only drops the parent and
 * leaves the last shown texts until a text is set again. The bar carries no device data, so the
 * data and commit calls report no change.
 */
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The button bar at the foot of a DTM screen: four buttons (the screens use them as OK, Cancel,
    /// Apply and Close), right-aligned, a hidden button leaves no gap. The texts the designer sets are
    /// resource IDs; once registered, each shows the parent's text for its ID.
    /// </summary>
    public sealed class DTGButtonControl : UserControl, IRegUnregister
    {
        /// <summary>
        /// Index 0 is Button1; the text, enable and show properties all address the buttons by this
        /// index.
        /// </summary>
        private readonly Button[] buttons = new Button[4];
        private readonly string[] textIds = new string[4];
        /// <summary>
        /// These flags keep the requested visibility, because a button's Visible reads false while
        /// the bar itself is hidden.
        /// </summary>
        private readonly bool[] shown = { true, true, true, true };
        private IResource objParent;

        public event EventHandler Button1Click;
        public event EventHandler Button2Click;
        public event EventHandler Button3Click;
        public event EventHandler Button4Click;

        public DTGButtonControl()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
            // In a right-to-left flow the first control added is rightmost. Adding Button4 first
            // therefore lays out Button1 to Button4 from left to right, right-aligned, and an
            // invisible control takes no place in the flow.
            for (int i = buttons.Length - 1; i >= 0; i--)
            {
                // A copy is made on each pass because the loop variable is shared; without it,
                // every click handler would see its final value of -1.
                int index = i;
                buttons[i] = new Button { Name = "button" + (i + 1), Size = new System.Drawing.Size(88, 23), UseVisualStyleBackColor = true };
                buttons[i].Click += delegate(object sender, EventArgs e) { OnButtonClick(index, e); };
                panel.Controls.Add(buttons[i]);
            }
            Controls.Add(panel);
        }

        /// <summary>
        /// The getter returns the stored ID, not the text shown on the button.
        /// </summary>
        public string Button1Text { get { return textIds[0]; } set { SetText(0, value); } }
        public string Button2Text { get { return textIds[1]; } set { SetText(1, value); } }
        public string Button3Text { get { return textIds[2]; } set { SetText(2, value); } }
        public string Button4Text { get { return textIds[3]; } set { SetText(3, value); } }

        public bool Button1Enabled { get { return buttons[0].Enabled; } set { buttons[0].Enabled = value; } }
        public bool Button2Enabled { get { return buttons[1].Enabled; } set { buttons[1].Enabled = value; } }
        public bool Button3Enabled { get { return buttons[2].Enabled; } set { buttons[2].Enabled = value; } }
        public bool Button4Enabled { get { return buttons[3].Enabled; } set { buttons[3].Enabled = value; } }

        public bool ShowButton1 { get { return shown[0]; } set { Show(0, value); } }
        public bool ShowButton2 { get { return shown[1]; } set { Show(1, value); } }
        public bool ShowButton3 { get { return shown[2]; } set { Show(2, value); } }
        public bool ShowButton4 { get { return shown[3]; } set { Show(3, value); } }

        private void Show(int index, bool value)
        {
            shown[index] = value;
            buttons[index].Visible = value;
        }

        /// <summary>The text is a resource ID; the parent resolves it once the bar is registered (an unknown ID shows as it is).</summary>
        private void SetText(int index, string value)
        {
            textIds[index] = value;
            // Before registration, or for an empty ID, the ID itself is shown.
            buttons[index].Text = objParent == null || string.IsNullOrEmpty(value) ? value : objParent.GetTextFromResource(value);
        }

        private void OnButtonClick(int index, EventArgs e)
        {
            // Any index above 2 maps to Button4Click; a click with no subscriber does nothing.
            EventHandler handler = index == 0 ? Button1Click : index == 1 ? Button2Click : index == 2 ? Button3Click : Button4Click;
            if (handler != null)
                handler(this, e);
        }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            objParent = Parent;
            ((IRegUnregister)this).RefreshResourceString();
            return GeneralCodes.OK;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            objParent = null;
            return GeneralCodes.OK;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            // Setting each stored ID again resolves it against the current parent.
            for (int i = 0; i < buttons.Length; i++)
                SetText(i, textIds[i]);
            return true;
        }

        /// <summary>The bar holds no device data.</summary>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.DataUpToDate;
        }

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }
    }
}
