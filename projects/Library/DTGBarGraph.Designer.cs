namespace DRAVEVIO.DTM500.Library
{
    public sealed partial class DTGBarGraph
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTGBarGraph));
            this.pbxMain = new System.Windows.Forms.PictureBox();
            this.dtgLTUcycleValue = new DTGLabelTextUnit();
            this.pbxZoomOn = new System.Windows.Forms.PictureBox();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.pbxZoomOff = new System.Windows.Forms.PictureBox();
            this.dtgStatus1 = new DTGStatus();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxZoomOn)).BeginInit();
            this.gbxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxZoomOff)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxMain
            // 
            this.pbxMain.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pbxMain.Location = new System.Drawing.Point(6, 14);
            this.pbxMain.Name = "pbxMain";
            this.pbxMain.Size = new System.Drawing.Size(466, 89);
            this.pbxMain.TabIndex = 4;
            this.pbxMain.TabStop = false;
            this.pbxMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pbxMain_Paint);
            // 
            // dtgLTUcycleValue
            // 
            this.dtgLTUcycleValue.AcceptsReturn = false;
            this.dtgLTUcycleValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUcycleValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUcycleValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUcycleValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUcycleValue.AutoSize = true;
            this.dtgLTUcycleValue.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgLTUcycleValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUcycleValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUcycleValue.CaptionLabel = null;
            this.dtgLTUcycleValue.CaptionUnit = null;
            this.dtgLTUcycleValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUcycleValue.CycleTimeText = ((short)(0));
            this.dtgLTUcycleValue.CycleTimeUnit = ((short)(0));
            this.dtgLTUcycleValue.HideSelection = true;
            this.dtgLTUcycleValue.LabelTextId = "";
            this.dtgLTUcycleValue.LeftLabel = 8;
            this.dtgLTUcycleValue.LeftText = 24;
            this.dtgLTUcycleValue.LeftUnit = 1034;
            this.dtgLTUcycleValue.Lines = new string[0];
            this.dtgLTUcycleValue.Location = new System.Drawing.Point(6, 109);
            this.dtgLTUcycleValue.MaxLength = 32767;
            this.dtgLTUcycleValue.MaxLimt = "";
            this.dtgLTUcycleValue.MinLimt = "";
            this.dtgLTUcycleValue.Multiline = false;
            this.dtgLTUcycleValue.Name = "dtgLTUcycleValue";
            this.dtgLTUcycleValue.ObjectNameDispVal = "";
            this.dtgLTUcycleValue.ObjectNameText = "";
            this.dtgLTUcycleValue.ObjectNameUnit = "";
            this.dtgLTUcycleValue.PasswordChar = '\0';
            this.dtgLTUcycleValue.ReadOnly = true;
            this.dtgLTUcycleValue.RegisterStatusText = false;
            this.dtgLTUcycleValue.RegisterStatusUnit = false;
            this.dtgLTUcycleValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUcycleValue.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUcycleValue.SetPrecision = 0;
            this.dtgLTUcycleValue.ShowIcon = true;
            this.dtgLTUcycleValue.Size = new System.Drawing.Size(1079, 20);
            this.dtgLTUcycleValue.SuppressResize = true;
            this.dtgLTUcycleValue.TabIndex = 2;
            this.dtgLTUcycleValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUcycleValue.TextWidth = 1004;
            this.dtgLTUcycleValue.ToolTipIcon = null;
            this.dtgLTUcycleValue.ToolTipText = "";
            this.dtgLTUcycleValue.UnitTextId = "";
            this.dtgLTUcycleValue.UseSystemPasswordChar = false;
            this.dtgLTUcycleValue.VisibleLabel = false;
            this.dtgLTUcycleValue.VisibleUnit = true;
            this.dtgLTUcycleValue.WidthLabel = 322;
            this.dtgLTUcycleValue.WidthUnit = 45;
            this.dtgLTUcycleValue.WordWrap = true;
            // 
            // pbxZoomOn
            // 
            this.pbxZoomOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxZoomOn.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pbxZoomOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxZoomOn.Image = ((System.Drawing.Image)(resources.GetObject("pbxZoomOn.Image")));
            this.pbxZoomOn.Location = new System.Drawing.Point(478, 19);
            this.pbxZoomOn.Name = "pbxZoomOn";
            this.pbxZoomOn.Size = new System.Drawing.Size(33, 30);
            this.pbxZoomOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxZoomOn.TabIndex = 7;
            this.pbxZoomOn.TabStop = false;
            this.pbxZoomOn.Click += new System.EventHandler(this.pbxZoomOn_Click);
            this.pbxZoomOn.MouseHover += new System.EventHandler(this.pbxZoomOn_MouseHover);
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.dtgStatus1);
            this.gbxMain.Controls.Add(this.pbxZoomOff);
            this.gbxMain.Controls.Add(this.pbxZoomOn);
            this.gbxMain.Controls.Add(this.dtgLTUcycleValue);
            this.gbxMain.Controls.Add(this.pbxMain);
            this.gbxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxMain.Location = new System.Drawing.Point(0, 0);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(534, 150);
            this.gbxMain.TabIndex = 9;
            this.gbxMain.TabStop = false;
            // 
            // pbxZoomOff
            // 
            this.pbxZoomOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxZoomOff.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pbxZoomOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxZoomOff.Image = ((System.Drawing.Image)(resources.GetObject("pbxZoomOff.Image")));
            this.pbxZoomOff.Location = new System.Drawing.Point(478, 55);
            this.pbxZoomOff.Name = "pbxZoomOff";
            this.pbxZoomOff.Size = new System.Drawing.Size(33, 30);
            this.pbxZoomOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxZoomOff.TabIndex = 9;
            this.pbxZoomOff.TabStop = false;
            this.pbxZoomOff.Click += new System.EventHandler(this.pbxZoomOff_Click);
            this.pbxZoomOff.MouseHover += new System.EventHandler(this.pbxZoomOff_MouseHover);
            // 
            // dtgStatus1
            // 
            this.dtgStatus1.CycleTimeStatus = ((short)(0));
            this.dtgStatus1.Location = new System.Drawing.Point(447, 109);
            this.dtgStatus1.Name = "dtgStatus1";
            this.dtgStatus1.ObjectNameStatus = null;
            this.dtgStatus1.Size = new System.Drawing.Size(25, 22);
            this.dtgStatus1.StatusType = enmStatusType.ShowStatus;
            this.dtgStatus1.TabIndex = 10;
            // 
            // DTGBarGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxMain);
            this.Name = "DTGBarGraph";
            this.Size = new System.Drawing.Size(534, 150);
            this.Load += new System.EventHandler(this.DTGBarGraph_Load);
            this.SizeChanged += new System.EventHandler(this.Bargraph_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Bargraph_Paint);
            this.Enter += new System.EventHandler(this.DTGBarGraph_Enter);
            this.MouseHover += new System.EventHandler(this.DTGBarGraph_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxZoomOn)).EndInit();
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxZoomOff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbxMain;
        private DTGLabelTextUnit dtgLTUcycleValue;
        private System.Windows.Forms.PictureBox pbxZoomOn;
        private System.Windows.Forms.GroupBox gbxMain;
        private System.Windows.Forms.PictureBox pbxZoomOff;
        private DTGStatus dtgStatus1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
