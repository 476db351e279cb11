namespace BRINOTOR.Src.EasySetup
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
	sealed partial class EasySetupUpperFrequency
	{
		private System.ComponentModel.IContainer components = null;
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
            this.grpUpperFrequency = new System.Windows.Forms.GroupBox();
            this.txtUpperFrequency = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUpperFrequency.SuspendLayout();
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
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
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
            this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpUpperFrequency);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUpperFrequency
            // 
            this.grpUpperFrequency.Controls.Add(this.txtUpperFrequency);
            this.grpUpperFrequency.Location = new System.Drawing.Point(23, 13);
            this.grpUpperFrequency.Name = "grpUpperFrequency";
            this.grpUpperFrequency.Size = new System.Drawing.Size(735, 70);
            this.grpUpperFrequency.TabIndex = 4;
            this.grpUpperFrequency.TabStop = false;
            this.grpUpperFrequency.Text = "Easy Setup";
            // 
            // txtUpperFrequency
            // 
            this.txtUpperFrequency.AcceptsReturn = false;
            this.txtUpperFrequency.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperFrequency.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperFrequency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperFrequency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperFrequency.AutoSize = true;
            this.txtUpperFrequency.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperFrequency.CaptionLabel = "Upper Frequency";
            this.txtUpperFrequency.CaptionUnit = "Hz";
            this.txtUpperFrequency.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperFrequency.CycleTimeText = ((short)(0));
            this.txtUpperFrequency.CycleTimeUnit = ((short)(0));
            this.txtUpperFrequency.HideSelection = true;
            this.txtUpperFrequency.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtUpperFrequency.LabelTextId = "UPPER_FREQUENCY";
            this.txtUpperFrequency.LeftLabel = 0;
            this.txtUpperFrequency.LeftText = 160;
            this.txtUpperFrequency.LeftUnit = 306;
            this.txtUpperFrequency.Lines = new string[0];
            this.txtUpperFrequency.Location = new System.Drawing.Point(6, 29);
            this.txtUpperFrequency.Margin = new System.Windows.Forms.Padding(0);
            this.txtUpperFrequency.MaxLength = 32767;
            this.txtUpperFrequency.MaxLimt = "";
            this.txtUpperFrequency.MinLimt = "";
            this.txtUpperFrequency.Multiline = false;
            this.txtUpperFrequency.Name = "txtUpperFrequency";
            this.txtUpperFrequency.ObjectNameDispVal = "";
            this.txtUpperFrequency.ObjectNameText = "DigitalOutput_DO1_MaxFrequency";
            this.txtUpperFrequency.ObjectNameUnit = "";
            this.txtUpperFrequency.PasswordChar = '\0';
            this.txtUpperFrequency.ReadOnly = false;
            this.txtUpperFrequency.RegisterStatusText = false;
            this.txtUpperFrequency.RegisterStatusUnit = false;
            this.txtUpperFrequency.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperFrequency.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.HEX;
            this.txtUpperFrequency.SetPrecision = 0;
            this.txtUpperFrequency.ShowIcon = true;
            this.txtUpperFrequency.Size = new System.Drawing.Size(353, 20);
            this.txtUpperFrequency.SuppressResize = true;
            this.txtUpperFrequency.TabIndex = 16;
            this.txtUpperFrequency.Tag = "1";
            this.txtUpperFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperFrequency.TextWidth = 140;
            this.txtUpperFrequency.ToolTipIcon = ((string)(null));
            this.txtUpperFrequency.ToolTipText = "0... 10000";
            this.txtUpperFrequency.UnitTextId = "Hz";
            this.txtUpperFrequency.UseSystemPasswordChar = false;
            this.txtUpperFrequency.VisibleLabel = true;
            this.txtUpperFrequency.VisibleUnit = true;
            this.txtUpperFrequency.WidthLabel = 130;
            this.txtUpperFrequency.WidthUnit = 45;
            this.txtUpperFrequency.WordWrap = true;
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
            // EasySetupUpperFrequency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupUpperFrequency";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUpperFrequency.ResumeLayout(false);
            this.grpUpperFrequency.PerformLayout();
            this.ResumeLayout(false);
		}
		#endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private GroupBox grpUpperFrequency;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGLabelTextUnit txtUpperFrequency;
    }
}
