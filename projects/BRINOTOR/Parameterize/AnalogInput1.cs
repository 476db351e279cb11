using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Parameterize
{
    /// <summary>
    /// Analog input page of Parameterize: the analog input of the device. Its control is bound by the
    /// item handler of Parameterize, which walks every page.
    /// </summary>
    public sealed class AnalogInput1 : UserControl, IView
    {
        private GroupBox grpAnalogInput;
        private DTGLabelTextUnit txtAnalogInputs;

        public AnalogInput1()
        {
            grpAnalogInput = new GroupBox { Location = new Point(11, 14), Size = new Size(460, 60), Text = "ANALOGINPUT" };
            txtAnalogInputs = new DTGLabelTextUnit { Name = "txtAnalogInputs", LabelTextId = "ANALOGINPUT", ObjectNameText = "ANALOGINPUTS", ObjectNameUnit = "",
                Location = new Point(16, 24), Size = new Size(413, 20), Tag = "1" };
            grpAnalogInput.Controls.Add(txtAnalogInputs);
            Controls.Add(grpAnalogInput);
        }

        /// <summary>
        /// AlwaysView reference: the caption of the page takes its language.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                if (value != null)
                    grpAnalogInput.Text = value.LoadResString("ANALOGINPUT");
            }
        }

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
