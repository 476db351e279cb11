/*
 * A dialog for picking a start and end time for a trend. The constructor fills the labels with
 * text from the trend's helper. In history mode it also sets both pickers to the chart helper's
 * custom time. Clicking OK copies the picker values into StartTime and EndTime. The dialog closes
 * with DialogResult.OK only when the end is later than the start.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Drawing2D;
using Syncfusion.Windows.Forms.Chart;

namespace DRAVEVIO.DTM500.Library
{
    public partial class ChangeTime : Form
    {
        internal DateTime StartTime, EndTime;
        DTGTrend objTrend;
        IDlg objDlg = Dlg.GetInstance;

        public ChangeTime(DTGTrend trend)
        {
            InitializeComponent();

            if (trend != null)
            {
                objTrend = trend;

                lblStartTime.Text = objTrend.objHelper.GetTextFromResource("DTGTREND_START_TIME");
                lblEndTime.Text = objTrend.objHelper.GetTextFromResource("DTGTREND_END_TIME");

                // In history mode both pickers start at the same value, so the user must move at
                // least one of them before OK is accepted.
                if (objTrend.blnHistory)
                {
                    dtStartTime.Value = objTrend.objChartHelper.dtCustomTime;
                    dtEndTime.Value = objTrend.objChartHelper.dtCustomTime;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            StartTime = dtStartTime.Value;
            EndTime = dtEndTime.Value;

            // An equal or earlier end shows a message and leaves the dialog open. After OK, a
            // caller can rely on EndTime being later than StartTime.
            if (EndTime <= StartTime)
            {
                objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTGTREND_DATE_RANGE"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), "", 0);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
