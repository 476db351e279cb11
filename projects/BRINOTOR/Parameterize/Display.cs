/*
 * Builds the Display page: a group box holding the language combo and the first operator page
 * combo, each naming the device item it shows. RefreshUI replaces the group caption with its
 * localized text. The IView members report success and do nothing else.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Parameterize
{
    /// <summary>
    /// Display page of Parameterize: the language and the first operator page of the local display.
    /// Its controls are bound by the item handler of Parameterize, which walks every page.
    /// </summary>
    public sealed class Display : UserControl, IView
    {
        private GroupBox grpDisplay;
        private DTGLblCmbUnit cboLanguage;
        private DTGLblCmbUnit cboDisplayMode1;

        public Display()
        {
            // "DISPLAY" is a placeholder caption until RefreshUI loads the localized text.
            grpDisplay = new GroupBox { Location = new Point(11, 14), Size = new Size(460, 90), Text = "DISPLAY" };
            // ObjectNameCombo names the device item the combo is bound to; an empty unit name
            // gives no unit.
            cboLanguage = new DTGLblCmbUnit { Name = "cboLanguage", LabelTextId = "LANGUAGE", ObjectNameCombo = "HMI_language", ObjectNameUnit = "",
                Location = new Point(16, 24), Size = new Size(413, 21), Tag = "1" };
            // The label and item names of the first operator page come from DTMConstants.
            cboDisplayMode1 = new DTGLblCmbUnit { Name = "cboDisplayMode1", LabelTextId = DTMConstants.OPERATORPAGE1,
                ObjectNameCombo = DTMConstants.DISPLAYMODE_1, ObjectNameUnit = "", Location = new Point(16, 54), Size = new Size(413, 21), Tag = "1" };
            grpDisplay.Controls.Add(cboLanguage);
            grpDisplay.Controls.Add(cboDisplayMode1);
            Controls.Add(grpDisplay);
        }

        /// <summary>
        /// RefreshUI
        /// </summary>
        /// <param name="objAlwaysView">Interface Reference</param>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // Without an always view the caption stays as the constructor set it.
            if (objAlwaysView == null)
                return;
            grpDisplay.Text = objAlwaysView.LoadResString("DISPLAY");
        }

        /// <summary>
        /// Destroy, Hide, NotifyChanged, SetAppletItemManagRef and Show all just return OK, because
        /// this page keeps no state of its own for them.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
    }
}
