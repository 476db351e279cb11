namespace BRINOTOR.Src.EasySetup
{
    partial class EasySetupSystemZero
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySetupSystemZero));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpSysZeroAdj = new System.Windows.Forms.GroupBox();
            this.btnWritesystemZero = new System.Windows.Forms.Button();
            this.txtSystemZeroCorrection = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.barControlSysZeroAdj2 = new FEX300EXT.BarControl();
            this.lblSysZero = new System.Windows.Forms.Label();
            this.lblSysZeroProgress = new System.Windows.Forms.Label();
            this.btnAutoAdjust = new System.Windows.Forms.Button();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpSysZeroAdj.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpSysZeroAdj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpSysZeroAdj
            // 
            this.grpSysZeroAdj.Controls.Add(this.btnWritesystemZero);
            this.grpSysZeroAdj.Controls.Add(this.txtSystemZeroCorrection);
            this.grpSysZeroAdj.Controls.Add(this.barControlSysZeroAdj2);
            this.grpSysZeroAdj.Controls.Add(this.lblSysZero);
            this.grpSysZeroAdj.Controls.Add(this.lblSysZeroProgress);
            this.grpSysZeroAdj.Controls.Add(this.btnAutoAdjust);
            this.grpSysZeroAdj.Location = new System.Drawing.Point(18, 18);
            this.grpSysZeroAdj.Name = "grpSysZeroAdj";
            this.grpSysZeroAdj.Size = new System.Drawing.Size(734, 152);
            this.grpSysZeroAdj.TabIndex = 1;
            this.grpSysZeroAdj.TabStop = false;
            this.grpSysZeroAdj.Text = "System Zero Adjust";
            // 
            // btnWritesystemZero
            // 
            this.btnWritesystemZero.Location = new System.Drawing.Point(523, 19);
            this.btnWritesystemZero.Name = "btnWritesystemZero";
            this.btnWritesystemZero.Size = new System.Drawing.Size(169, 23);
            this.btnWritesystemZero.TabIndex = 8;
            this.btnWritesystemZero.Text = "Write System Zero";
            this.btnWritesystemZero.UseVisualStyleBackColor = true;
            this.btnWritesystemZero.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtSystemZeroCorrection
            // 
            this.txtSystemZeroCorrection.AcceptsReturn = false;
            this.txtSystemZeroCorrection.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSystemZeroCorrection.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSystemZeroCorrection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSystemZeroCorrection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSystemZeroCorrection.AutoSize = true;
            this.txtSystemZeroCorrection.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSystemZeroCorrection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSystemZeroCorrection.CaptionLabel = "Manual Adjust";
            this.txtSystemZeroCorrection.CaptionUnit = "mm/s";
            this.txtSystemZeroCorrection.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSystemZeroCorrection.CycleTimeText = ((short)(0));
            this.txtSystemZeroCorrection.CycleTimeUnit = ((short)(0));
            this.txtSystemZeroCorrection.HideSelection = true;
            this.txtSystemZeroCorrection.LabelTextId = "ManualAdjust";
            this.txtSystemZeroCorrection.LeftLabel = 0;
            this.txtSystemZeroCorrection.LeftText = 160;
            this.txtSystemZeroCorrection.LeftUnit = 266;
            this.txtSystemZeroCorrection.Lines = new string[0];
            this.txtSystemZeroCorrection.Location = new System.Drawing.Point(200, 20);
            this.txtSystemZeroCorrection.MaxLength = 32767;
            this.txtSystemZeroCorrection.MaxLimt = "";
            this.txtSystemZeroCorrection.MinLimt = "";
            this.txtSystemZeroCorrection.Multiline = false;
            this.txtSystemZeroCorrection.Name = "txtSystemZeroCorrection";
            this.txtSystemZeroCorrection.ObjectNameDispVal = "";
            this.txtSystemZeroCorrection.ObjectNameText = "PrimaryCalcs_FC_UserSystemZeroVelocity";
            this.txtSystemZeroCorrection.ObjectNameUnit = "mm/s";
            this.txtSystemZeroCorrection.PasswordChar = '\0';
            this.txtSystemZeroCorrection.ReadOnly = false;
            this.txtSystemZeroCorrection.RegisterStatusText = false;
            this.txtSystemZeroCorrection.RegisterStatusUnit = false;
            this.txtSystemZeroCorrection.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSystemZeroCorrection.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Manual;
            this.txtSystemZeroCorrection.SetPrecision = 4;
            this.txtSystemZeroCorrection.ShowIcon = true;
            this.txtSystemZeroCorrection.Size = new System.Drawing.Size(313, 20);
            this.txtSystemZeroCorrection.SuppressResize = true;
            this.txtSystemZeroCorrection.TabIndex = 7;
            this.txtSystemZeroCorrection.Tag = "1";
            this.txtSystemZeroCorrection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSystemZeroCorrection.TextWidth = 100;
            this.txtSystemZeroCorrection.ToolTipIcon = null;
            this.txtSystemZeroCorrection.ToolTipText = "-50.00...50.00";
            this.txtSystemZeroCorrection.UnitTextId = "";
            this.txtSystemZeroCorrection.UseSystemPasswordChar = false;
            this.txtSystemZeroCorrection.VisibleLabel = true;
            this.txtSystemZeroCorrection.VisibleUnit = true;
            this.txtSystemZeroCorrection.WidthLabel = 130;
            this.txtSystemZeroCorrection.WidthUnit = 45;
            this.txtSystemZeroCorrection.WordWrap = true;
            // 
            // barControlSysZeroAdj2
            // 
            this.barControlSysZeroAdj2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("barControlSysZeroAdj2.BackgroundImage")));
            this.barControlSysZeroAdj2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.barControlSysZeroAdj2.BarColor = System.Drawing.Color.DodgerBlue;
            this.barControlSysZeroAdj2.Location = new System.Drawing.Point(95, 58);
            this.barControlSysZeroAdj2.Name = "barControlSysZeroAdj2";
            this.barControlSysZeroAdj2.Size = new System.Drawing.Size(446, 75);
            this.barControlSysZeroAdj2.TabIndex = 4;
            this.barControlSysZeroAdj2.Value = 264;
            // 
            // lblSysZero
            // 
            this.lblSysZero.AutoSize = true;
            this.lblSysZero.Location = new System.Drawing.Point(10, 25);
            this.lblSysZero.Name = "lblSysZero";
            this.lblSysZero.Size = new System.Drawing.Size(61, 13);
            this.lblSysZero.TabIndex = 0;
            this.lblSysZero.Text = "Auto Adjust";
            // 
            // lblSysZeroProgress
            // 
            this.lblSysZeroProgress.AutoSize = true;
            this.lblSysZeroProgress.Location = new System.Drawing.Point(10, 83);
            this.lblSysZeroProgress.Name = "lblSysZeroProgress";
            this.lblSysZeroProgress.Size = new System.Drawing.Size(48, 13);
            this.lblSysZeroProgress.TabIndex = 1;
            this.lblSysZeroProgress.Text = "Progress";
            // 
            // btnAutoAdjust
            // 
            this.btnAutoAdjust.Location = new System.Drawing.Point(95, 20);
            this.btnAutoAdjust.Name = "btnAutoAdjust";
            this.btnAutoAdjust.Size = new System.Drawing.Size(75, 23);
            this.btnAutoAdjust.TabIndex = 3;
            this.btnAutoAdjust.Text = "Start";
            this.btnAutoAdjust.UseVisualStyleBackColor = true;
            this.btnAutoAdjust.Click += new System.EventHandler(this.btnAutoAdjust_Click);
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupSystemZero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupSystemZero";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpSysZeroAdj.ResumeLayout(false);
            this.grpSysZeroAdj.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpSysZeroAdj;
        private System.Windows.Forms.Label lblSysZero;
        private System.Windows.Forms.Label lblSysZeroProgress;
        private System.Windows.Forms.Button btnAutoAdjust;
        private FEX300EXT.BarControl barControlSysZeroAdj2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSystemZeroCorrection;
        private System.Windows.Forms.Button btnWritesystemZero;
    }
}
