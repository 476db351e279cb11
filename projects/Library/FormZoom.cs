using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The zoom dialog of the bar graph: the low and high end of the scale to show. OK takes both
    /// ends, read in the bar graph's culture, as its zoom range and turns zoom on; a pair that does
    /// not parse, or a low end that is not below the high end, keeps the dialog open.
    /// </summary>
    internal sealed class FormZoom : Form
    {
        internal Label lblHiScale = new Label();
        internal Label lblLoScale = new Label();
        internal TextBox txtHiScale = new TextBox();
        internal TextBox txtLoScale = new TextBox();
        internal Button cmdOK = new Button();
        internal Button cmdCancel = new Button();
        private DTGBarGraph objControl;

        public FormZoom()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 100);
            lblHiScale.SetBounds(10, 12, 110, 20);
            txtHiScale.SetBounds(130, 10, 120, 20);
            lblLoScale.SetBounds(10, 40, 110, 20);
            txtLoScale.SetBounds(130, 38, 120, 20);
            cmdOK.SetBounds(90, 68, 75, 23);
            cmdCancel.SetBounds(175, 68, 75, 23);
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdOK.Click += new EventHandler(cmdOK_Click);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            Controls.AddRange(new Control[] { lblHiScale, txtHiScale, lblLoScale, txtLoScale, cmdOK, cmdCancel });
        }

        /// <summary>The bar graph the dialog zooms.</summary>
        internal DTGBarGraph SetControlRef
        {
            set { objControl = value; }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            CultureInfo culture = objControl.objCurrentCulInfo;
            double dblLow, dblHigh;
            if (!double.TryParse(txtLoScale.Text, NumberStyles.Any, culture, out dblLow))
            {
                txtLoScale.Focus();
                return;
            }
            if (!double.TryParse(txtHiScale.Text, NumberStyles.Any, culture, out dblHigh) || dblLow >= dblHigh)
            {
                txtHiScale.Focus();
                return;
            }
            objControl.ZoomMinValue = dblLow.ToString(culture);
            objControl.ZoomMaxValue = dblHigh.ToString(culture);
            objControl.ZoomState = true;
            DialogResult = DialogResult.OK;
        }
    }
}
