namespace DRAVEVIO.DTM500.Library
{
    partial class DTGIntermediateCheckBox
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>The check box with its caption.</summary>
        private System.Windows.Forms.CheckBox chkCtrl;

        /// <summary>The status icon.</summary>
        private System.Windows.Forms.PictureBox picIconBox;

        /// <summary>ToolTip to the controls.</summary>
        private System.Windows.Forms.ToolTip toolTip;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkCtrl = new System.Windows.Forms.CheckBox();
            this.picIconBox = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picIconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // picIconBox
            // 
            this.picIconBox.Location = new System.Drawing.Point(0, 0);
            this.picIconBox.Margin = new System.Windows.Forms.Padding(0);
            this.picIconBox.Name = "picIconBox";
            this.picIconBox.Size = new System.Drawing.Size(PIC_WIDTH, PIC_WIDTH);
            this.picIconBox.TabIndex = 0;
            this.picIconBox.TabStop = false;
            // 
            // chkCtrl
            // 
            this.chkCtrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkCtrl.Location = new System.Drawing.Point(PIC_WIDTH + MID_PIC, 0);
            this.chkCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.chkCtrl.Name = "chkCtrl";
            this.chkCtrl.Size = new System.Drawing.Size(173, 17);
            this.chkCtrl.TabIndex = 1;
            this.chkCtrl.CheckedChanged += new System.EventHandler(this.chkCtrl_CheckedChanged);
            this.chkCtrl.Click += new System.EventHandler(this.chkCtrl_Click);
            this.chkCtrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkCtrl_KeyDown);
            // 
            // DTGIntermediateCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkCtrl);
            this.Controls.Add(this.picIconBox);
            this.Name = "DTGIntermediateCheckBox";
            this.Size = new System.Drawing.Size(197, 17);
            ((System.ComponentModel.ISupportInitialize)(this.picIconBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
