using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The base of DTGCheckBox: a check box with its caption, a status icon left of it and
    /// tooltips for both. Click, KeyDown and CheckedChanged of the box are raised by this control.
    /// </summary>
    public partial class DTGIntermediateCheckBox : System.Windows.Forms.UserControl
    {
        /// <summary>Width of the status icon box in pixels.</summary>
        private const int PIC_WIDTH = 16;

        /// <summary>Space between icon and check box.</summary>
        private const int MID_PIC = 6;

        /// <summary>The Dravevio Resource Server, created at the first icon shown.</summary>
        private IResourceServer rServer = null;

        private ChkParameterIcon enmParameterIcon = ChkParameterIcon.None;
        private bool blnShowIcon = true;
        private string strTextToolTip;
        private string strIcnToolTip;

        public DTGIntermediateCheckBox()
        {
            InitializeComponent();
        }

        /// <summary>Raised when the box is checked or unchecked, by the user or by code.</summary>
        public event EventHandler CheckedChanged;

        [Category("DTM"), Browsable(true)]
        public bool Checked
        {
            get { return chkCtrl.Checked; }
            set { chkCtrl.Checked = value; }
        }

        [Category("DTM"), Browsable(true)]
        public CheckState CheckState
        {
            get { return chkCtrl.CheckState; }
            set { chkCtrl.CheckState = value; }
        }

        /// <summary>The caption shown beside the box.</summary>
        [Category("DTM"), Browsable(true)]
        public string CheckBoxText
        {
            get { return chkCtrl.Text; }
            set { chkCtrl.Text = value; }
        }

        /// <summary>The caption shown beside the box, as CheckBoxText.</summary>
        [Browsable(true)]
        public override string Text
        {
            get { return chkCtrl.Text; }
            set { chkCtrl.Text = value; }
        }

        /// <summary>The tooltip of the check box.</summary>
        [Category("DTM"), Browsable(true)]
        public string ToolTipText
        {
            get { return strTextToolTip; }
            set
            {
                strTextToolTip = value;
                toolTip.SetToolTip(chkCtrl, value);
            }
        }

        /// <summary>The tooltip of the status icon; empty removes it.</summary>
        [Category("DTM"), Browsable(true)]
        public string ToolTipIcon
        {
            get { return strIcnToolTip; }
            set
            {
                strIcnToolTip = value;
                toolTip.SetToolTip(picIconBox, value);
            }
        }

        /// <summary>
        /// The status icon. It is always remembered; the picture shows it only while ShowIcon is true.
        /// </summary>
        [Category("DTM"), Browsable(true)]
        public ChkParameterIcon SetIcon
        {
            get { return enmParameterIcon; }
            set
            {
                enmParameterIcon = value;
                if (this.InvokeRequired == true)
                {
                    BeginInvoke((MethodInvoker)delegate { SetIconToPictureBox(value); });
                }
                else
                {
                    SetIconToPictureBox(value);
                }
            }
        }

        /// <summary>Whether the status icon is drawn; read at the next SetIcon.</summary>
        [Category("DTM"), Browsable(true)]
        public bool ShowIcon
        {
            get { return blnShowIcon; }
            set { blnShowIcon = value; }
        }

        public Appearance Appearance
        {
            get { return chkCtrl.Appearance; }
            set { chkCtrl.Appearance = value; }
        }

        public ContentAlignment CheckAlign
        {
            get { return chkCtrl.CheckAlign; }
            set { chkCtrl.CheckAlign = value; }
        }

        public ContentAlignment TextAlign
        {
            get { return chkCtrl.TextAlign; }
            set { chkCtrl.TextAlign = value; }
        }

        public Image Image
        {
            get { return chkCtrl.Image; }
            set { chkCtrl.Image = value; }
        }

        public ContentAlignment ImageAlign
        {
            get { return chkCtrl.ImageAlign; }
            set { chkCtrl.ImageAlign = value; }
        }

        public ImageList ImageList
        {
            get { return chkCtrl.ImageList; }
            set { chkCtrl.ImageList = value; }
        }

        private void SetIconToPictureBox(ChkParameterIcon icon)
        {
            string strIconName = null;
            switch (icon)
            {
                case ChkParameterIcon.Modified:
                    strIconName = "value_is_changed_by_user";
                    break;
                case ChkParameterIcon.Insecure:
                    strIconName = "insecure_value";
                    break;
                case ChkParameterIcon.Invalid:
                    strIconName = "invalide_value";
                    break;
            }
            // None and Offline have no picture of their own.
            if (blnShowIcon == false || strIconName == null)
            {
                picIconBox.Image = null;
                return;
            }
            if (rServer == null)
            {
                rServer = new ResourceServer();
            }
            Icon objIcon = rServer.GetIcon(strIconName);
            picIconBox.Image = (objIcon != null) ? new Icon(objIcon, PIC_WIDTH, PIC_WIDTH).ToBitmap() : null;
        }

        private void chkCtrl_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        private void chkCtrl_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void chkCtrl_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }
    }
}
