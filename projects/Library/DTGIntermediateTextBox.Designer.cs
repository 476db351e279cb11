namespace DRAVEVIO.DTM500.Library
{
    // Partial class declaration to define some private memebers
    // Since the UserDefined Addin eventhough it doesn't support the designer it is important not to loose the UI designer
    partial class DTGIntermediateTextBox
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtCtrl;
        private System.Windows.Forms.PictureBox picIconBox;
        private System.Windows.Forms.Label lblLabel;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCtrl = new System.Windows.Forms.TextBox();
            this.picIconBox = new System.Windows.Forms.PictureBox();
            this.lblLabel = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picIconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCtrl
            // 
            this.txtCtrl.Location = new System.Drawing.Point(75, 0);
            this.txtCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.txtCtrl.Name = "txtCtrl";
            this.txtCtrl.Size = new System.Drawing.Size(MIN_WIDTH_TXT, 20);
            this.txtCtrl.TabIndex = 2;
            this.txtCtrl.Enter += new System.EventHandler(this.textBoxCtrl_Enter);
            this.txtCtrl.TextAlignChanged += new System.EventHandler(this.textBoxCtrl_TextAlignChanged);
            this.txtCtrl.MouseLeave += new System.EventHandler(this.textBoxCtrl_MouseLeave);
            this.txtCtrl.MultilineChanged += new System.EventHandler(this.textBoxCtrl_MultilineChanged);
            this.txtCtrl.ReadOnlyChanged += new System.EventHandler(this.textBoxCtrl_ReadOnlyChanged);
            this.txtCtrl.DragOver += new System.Windows.Forms.DragEventHandler(this.textBoxCtrl_DragOver);
            this.txtCtrl.DoubleClick += new System.EventHandler(this.textBoxCtrl_DoubleClick);
            this.txtCtrl.BorderStyleChanged += new System.EventHandler(this.txtCtrl_BorderStyleChanged);
            this.txtCtrl.Click += new System.EventHandler(this.textBoxCtrl_Click);
            this.txtCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxCtrl_MouseDown);
            this.txtCtrl.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxCtrl_DragDrop);
            this.txtCtrl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxCtrl_MouseMove);
            this.txtCtrl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCtrl_MouseClick);
            this.txtCtrl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCtrl_MouseDoubleClick);
            this.txtCtrl.HideSelectionChanged += new System.EventHandler(this.textBoxCtrl_HideSelectionChanged);
            this.txtCtrl.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxCtrl_DragEnter);
            this.txtCtrl.MouseEnter += new System.EventHandler(this.textBoxCtrl_MouseEnter);
            this.txtCtrl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxCtrl_KeyUp);
            this.txtCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCtrl_KeyPress);
            this.txtCtrl.AcceptsTabChanged += new System.EventHandler(this.textBoxCtrl_AcceptsTabChanged);
            this.txtCtrl.MouseHover += new System.EventHandler(this.textBoxCtrl_MouseHover);
            this.txtCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxCtrl_MouseUp);
            this.txtCtrl.DragLeave += new System.EventHandler(this.textBoxCtrl_DragLeave);
            this.txtCtrl.ModifiedChanged += new System.EventHandler(this.textBoxCtrl_ModifiedChanged);
            this.txtCtrl.TextChanged += new System.EventHandler(this.textBoxCtrl_TextChanged);
            this.txtCtrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCtrl_KeyDown);
            // 
            // picIconBox
            // 
            this.picIconBox.Location = new System.Drawing.Point(51, 0);
            this.picIconBox.Margin = new System.Windows.Forms.Padding(0);
            this.picIconBox.Name = "picIconBox";
            this.picIconBox.Size = new System.Drawing.Size(16, 16);
            this.picIconBox.TabIndex = 1;
            this.picIconBox.TabStop = false;
            this.picIconBox.DoubleClick += new System.EventHandler(this.picIconBox_DoubleClick);
            this.picIconBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picIconBox_MouseClick);
            this.picIconBox.MouseHover += new System.EventHandler(this.picIconBox_MouseHover);
            // 
            // lblLabel
            // 
            this.lblLabel.AutoEllipsis = true;
            this.lblLabel.Location = new System.Drawing.Point(0, 3);
            this.lblLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(MIN_WIDTH_LBL, 13);
            this.lblLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblLabel.AutoEllipsis = true;
            this.lblLabel.TabIndex = 0;
            this.lblLabel.DoubleClick += new System.EventHandler(this.lblLabel_DoubleClick);
            this.lblLabel.MouseHover += new System.EventHandler(this.lblLabel_MouseHover);
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(141, 3);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.AutoEllipsis = true;
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblUnit.Size = new System.Drawing.Size(46, 13);
            this.lblUnit.TabIndex = 3;
            this.lblUnit.DoubleClick += new System.EventHandler(this.lblUnit_DoubleClick);
            this.lblUnit.MouseHover += new System.EventHandler(this.lblUnit_MouseHover);
            // 
            // DTGIntermediateTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.picIconBox);
            this.Controls.Add(this.txtCtrl);
            this.Name = "DTGIntermediateTextBox";
            this.Size = new System.Drawing.Size(187, 20);
            this.Resize += new System.EventHandler(this.DTGIntermediateTextBox_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picIconBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
