namespace BRINOTOR.Src.EasySetup
{
    partial class EasySetup_High_Alarm_31_32
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpOperationMode1 = new System.Windows.Forms.GroupBox();
            this.lblUnitForMin = new System.Windows.Forms.Label();
            this.txtHighAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpOperationMode1.SuspendLayout();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(785, 398);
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
            this.panel2.Size = new System.Drawing.Size(785, 25);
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
            this.panel1.Controls.Add(this.grpOperationMode1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 693);
            this.panel1.TabIndex = 1;
            // 
            // grpOperationMode1
            // 
            this.grpOperationMode1.Controls.Add(this.lblUnitForMin);
            this.grpOperationMode1.Controls.Add(this.txtHighAlarm);
            this.grpOperationMode1.Location = new System.Drawing.Point(13, 12);
            this.grpOperationMode1.Name = "grpOperationMode1";
            this.grpOperationMode1.Size = new System.Drawing.Size(746, 86);
            this.grpOperationMode1.TabIndex = 3;
            this.grpOperationMode1.TabStop = false;
            this.grpOperationMode1.Text = "Easy Setup";
            // 
            // lblUnitForMin
            // 
            this.lblUnitForMin.AutoSize = true;
            this.lblUnitForMin.Location = new System.Drawing.Point(8, 56);
            this.lblUnitForMin.Name = "lblUnitForMin";
            this.lblUnitForMin.Size = new System.Drawing.Size(117, 13);
            this.lblUnitForMin.TabIndex = 16;
            this.lblUnitForMin.Text = " Range 21mA...22.6mA";
            // 
            // txtHighAlarm
            // 
            this.txtHighAlarm.AcceptsReturn = false;
            this.txtHighAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHighAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHighAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHighAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHighAlarm.AutoSize = true;
            this.txtHighAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHighAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHighAlarm.CaptionLabel = "High Alarm";
            this.txtHighAlarm.CaptionUnit = "mA";
            this.txtHighAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHighAlarm.CycleTimeText = ((short)(0));
            this.txtHighAlarm.CycleTimeUnit = ((short)(0));
            this.txtHighAlarm.HideSelection = true;
            this.txtHighAlarm.LabelTextId = "HIGH_ALARM";
            this.txtHighAlarm.LeftLabel = 0;
            this.txtHighAlarm.LeftText = 105;
            this.txtHighAlarm.LeftUnit = 251;
            this.txtHighAlarm.Lines = new string[0];
            this.txtHighAlarm.Location = new System.Drawing.Point(11, 31);
            this.txtHighAlarm.MaxLength = 32767;
            this.txtHighAlarm.MaxLimt = "";
            this.txtHighAlarm.MinLimt = "";
            this.txtHighAlarm.Multiline = false;
            this.txtHighAlarm.Name = "txtHighAlarm";
            this.txtHighAlarm.ObjectNameDispVal = "";
            this.txtHighAlarm.ObjectNameText = "CurrentOutput_currOut1HighAlarmCurrent";
            this.txtHighAlarm.ObjectNameUnit = "";
            this.txtHighAlarm.PasswordChar = '\0';
            this.txtHighAlarm.ReadOnly = false;
            this.txtHighAlarm.RegisterStatusText = false;
            this.txtHighAlarm.RegisterStatusUnit = false;
            this.txtHighAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHighAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.TickMark;
            this.txtHighAlarm.SetPrecision = 2;
            this.txtHighAlarm.ShowIcon = true;
            this.txtHighAlarm.Size = new System.Drawing.Size(298, 20);
            this.txtHighAlarm.SuppressResize = true;
            this.txtHighAlarm.TabIndex = 16;
            this.txtHighAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHighAlarm.TextWidth = 140;
            this.txtHighAlarm.ToolTipIcon = null;
            this.txtHighAlarm.ToolTipText = "21.0...22.6";
            this.txtHighAlarm.UnitTextId = "mA";
            this.txtHighAlarm.UseSystemPasswordChar = false;
            this.txtHighAlarm.VisibleLabel = true;
            this.txtHighAlarm.VisibleUnit = true;
            this.txtHighAlarm.WidthLabel = 75;
            this.txtHighAlarm.WidthUnit = 45;
            this.txtHighAlarm.WordWrap = true;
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
            // EasySetup_High_Alarm_31_32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup_High_Alarm_31_32";
            this.Size = new System.Drawing.Size(785, 398);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpOperationMode1.ResumeLayout(false);
            this.grpOperationMode1.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpOperationMode1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHighAlarm;
        private System.Windows.Forms.Label lblUnitForMin;
        #endregion
    }
}
