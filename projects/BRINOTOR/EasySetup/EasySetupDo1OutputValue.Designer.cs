namespace BRINOTOR.Src.EasySetup {
    partial class EasySetupDo1OutputValue {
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpOutputValue = new System.Windows.Forms.GroupBox();
            this.cboDO1OutputValueLogic = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1PulseOutputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1FrequencyOutputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpOutputValue.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpOutputValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpOutputValue
            // 
            this.grpOutputValue.Controls.Add(this.cboDO1OutputValueLogic);
            this.grpOutputValue.Controls.Add(this.cboDO1PulseOutputValue);
            this.grpOutputValue.Controls.Add(this.cboDO1FrequencyOutputValue);
            this.grpOutputValue.Location = new System.Drawing.Point(13, 17);
            this.grpOutputValue.Name = "grpOutputValue";
            this.grpOutputValue.Size = new System.Drawing.Size(747, 80);
            this.grpOutputValue.TabIndex = 9;
            this.grpOutputValue.TabStop = false;
            this.grpOutputValue.Text = "Dig.Out 41/42";
            // 
            // cboDO1OutputValueLogic
            // 
            this.cboDO1OutputValueLogic.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1OutputValueLogic.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1OutputValueLogic.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1OutputValueLogic.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1OutputValueLogic.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1OutputValueLogic.CaptionLabel = "Logic Output Action";
            this.cboDO1OutputValueLogic.CaptionUnit = null;
            this.cboDO1OutputValueLogic.ComboWidth = 188;
            this.cboDO1OutputValueLogic.CycleTimeCombo = DRAVEVIO.DTM500.Library.CycleTime.Device_Cyclic;
            this.cboDO1OutputValueLogic.DataSource = null;
            this.cboDO1OutputValueLogic.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1OutputValueLogic.DropDownHeight = 106;
            this.cboDO1OutputValueLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1OutputValueLogic.DropDownWidth = 150;
            this.cboDO1OutputValueLogic.Editable = true;
            this.cboDO1OutputValueLogic.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1OutputValueLogic.FormatInfo = null;
            this.cboDO1OutputValueLogic.FormattingEnabled = true;
            this.cboDO1OutputValueLogic.IntegralHeight = true;
            this.cboDO1OutputValueLogic.ItemHeight = 13;
            this.cboDO1OutputValueLogic.LabelTextId = "LOGIC_OUTPUT_ACTION";
            this.cboDO1OutputValueLogic.LeftCombo = 155;
            this.cboDO1OutputValueLogic.LeftLabel = 0;
            this.cboDO1OutputValueLogic.LeftUnit = 349;
            this.cboDO1OutputValueLogic.Location = new System.Drawing.Point(11, 27);
            this.cboDO1OutputValueLogic.MaxDropDownItems = 8;
            this.cboDO1OutputValueLogic.MaxLength = 0;
            this.cboDO1OutputValueLogic.Name = "cboDO1OutputValueLogic";
            this.cboDO1OutputValueLogic.ObjectNameCombo = "Coordinator_outputMappingLogicDO1";
            this.cboDO1OutputValueLogic.ObjectNameUnit = "";
            this.cboDO1OutputValueLogic.RegisterStatusCombo = false;
            this.cboDO1OutputValueLogic.RegisterStatusUnit = false;
            this.cboDO1OutputValueLogic.SelectedIndex = -1;
            this.cboDO1OutputValueLogic.SelectedItem = null;
            this.cboDO1OutputValueLogic.SelectedValue = null;
            this.cboDO1OutputValueLogic.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotDefined;
            this.cboDO1OutputValueLogic.ShowIcon = true;
            this.cboDO1OutputValueLogic.Size = new System.Drawing.Size(350, 21);
            this.cboDO1OutputValueLogic.Sorted = false;
            this.cboDO1OutputValueLogic.SuppressResize = true;
            this.cboDO1OutputValueLogic.TabIndex = 5;
            this.cboDO1OutputValueLogic.ToolTipIcon = null;
            this.cboDO1OutputValueLogic.ToolTipText = "";
            this.cboDO1OutputValueLogic.UnitTextId = "";
            this.cboDO1OutputValueLogic.VisibleLabel = true;
            this.cboDO1OutputValueLogic.VisibleUnit = true;
            this.cboDO1OutputValueLogic.WidthLabel = 125;
            this.cboDO1OutputValueLogic.WidthUnit = 0;
            // 
            // cboDO1PulseOutputValue
            // 
            this.cboDO1PulseOutputValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1PulseOutputValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1PulseOutputValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1PulseOutputValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1PulseOutputValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1PulseOutputValue.CaptionLabel = "Output Value";
            this.cboDO1PulseOutputValue.CaptionUnit = null;
            this.cboDO1PulseOutputValue.ComboWidth = 218;
            this.cboDO1PulseOutputValue.CycleTimeCombo = DRAVEVIO.DTM500.Library.CycleTime.Device_Cyclic;
            this.cboDO1PulseOutputValue.DataSource = null;
            this.cboDO1PulseOutputValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1PulseOutputValue.DropDownHeight = 106;
            this.cboDO1PulseOutputValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1PulseOutputValue.DropDownWidth = 150;
            this.cboDO1PulseOutputValue.Editable = true;
            this.cboDO1PulseOutputValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1PulseOutputValue.FormatInfo = null;
            this.cboDO1PulseOutputValue.FormattingEnabled = true;
            this.cboDO1PulseOutputValue.IntegralHeight = true;
            this.cboDO1PulseOutputValue.ItemHeight = 13;
            this.cboDO1PulseOutputValue.LabelTextId = "OUTPUT_VALUE";
            this.cboDO1PulseOutputValue.LeftCombo = 155;
            this.cboDO1PulseOutputValue.LeftLabel = 0;
            this.cboDO1PulseOutputValue.LeftUnit = 379;
            this.cboDO1PulseOutputValue.Location = new System.Drawing.Point(11, 27);
            this.cboDO1PulseOutputValue.MaxDropDownItems = 8;
            this.cboDO1PulseOutputValue.MaxLength = 0;
            this.cboDO1PulseOutputValue.Name = "cboDO1PulseOutputValue";
            this.cboDO1PulseOutputValue.ObjectNameCombo = "Coordinator_outputMappingPulseDO1";
            this.cboDO1PulseOutputValue.ObjectNameUnit = "";
            this.cboDO1PulseOutputValue.RegisterStatusCombo = false;
            this.cboDO1PulseOutputValue.RegisterStatusUnit = false;
            this.cboDO1PulseOutputValue.SelectedIndex = -1;
            this.cboDO1PulseOutputValue.SelectedItem = null;
            this.cboDO1PulseOutputValue.SelectedValue = null;
            this.cboDO1PulseOutputValue.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotDefined;
            this.cboDO1PulseOutputValue.ShowIcon = true;
            this.cboDO1PulseOutputValue.Size = new System.Drawing.Size(400, 21);
            this.cboDO1PulseOutputValue.Sorted = false;
            this.cboDO1PulseOutputValue.SuppressResize = true;
            this.cboDO1PulseOutputValue.TabIndex = 3;
            this.cboDO1PulseOutputValue.ToolTipIcon = null;
            this.cboDO1PulseOutputValue.ToolTipText = "";
            this.cboDO1PulseOutputValue.UnitTextId = "";
            this.cboDO1PulseOutputValue.VisibleLabel = true;
            this.cboDO1PulseOutputValue.VisibleUnit = true;
            this.cboDO1PulseOutputValue.WidthLabel = 125;
            this.cboDO1PulseOutputValue.WidthUnit = 20;
            // 
            // cboDO1FrequencyOutputValue
            // 
            this.cboDO1FrequencyOutputValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1FrequencyOutputValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1FrequencyOutputValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1FrequencyOutputValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1FrequencyOutputValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1FrequencyOutputValue.CaptionLabel = "Output Value";
            this.cboDO1FrequencyOutputValue.CaptionUnit = null;
            this.cboDO1FrequencyOutputValue.ComboWidth = 188;
            this.cboDO1FrequencyOutputValue.CycleTimeCombo = DRAVEVIO.DTM500.Library.CycleTime.Device_Cyclic;
            this.cboDO1FrequencyOutputValue.DataSource = null;
            this.cboDO1FrequencyOutputValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1FrequencyOutputValue.DropDownHeight = 106;
            this.cboDO1FrequencyOutputValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1FrequencyOutputValue.DropDownWidth = 150;
            this.cboDO1FrequencyOutputValue.Editable = true;
            this.cboDO1FrequencyOutputValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1FrequencyOutputValue.FormatInfo = null;
            this.cboDO1FrequencyOutputValue.FormattingEnabled = true;
            this.cboDO1FrequencyOutputValue.IntegralHeight = true;
            this.cboDO1FrequencyOutputValue.ItemHeight = 13;
            this.cboDO1FrequencyOutputValue.LabelTextId = "OUTPUT_VALUE";
            this.cboDO1FrequencyOutputValue.LeftCombo = 155;
            this.cboDO1FrequencyOutputValue.LeftLabel = 0;
            this.cboDO1FrequencyOutputValue.LeftUnit = 349;
            this.cboDO1FrequencyOutputValue.Location = new System.Drawing.Point(11, 27);
            this.cboDO1FrequencyOutputValue.MaxDropDownItems = 8;
            this.cboDO1FrequencyOutputValue.MaxLength = 0;
            this.cboDO1FrequencyOutputValue.Name = "cboDO1FrequencyOutputValue";
            this.cboDO1FrequencyOutputValue.ObjectNameCombo = "Coordinator_outputMappingFreqDO1";
            this.cboDO1FrequencyOutputValue.ObjectNameUnit = "";
            this.cboDO1FrequencyOutputValue.RegisterStatusCombo = false;
            this.cboDO1FrequencyOutputValue.RegisterStatusUnit = false;
            this.cboDO1FrequencyOutputValue.SelectedIndex = -1;
            this.cboDO1FrequencyOutputValue.SelectedItem = null;
            this.cboDO1FrequencyOutputValue.SelectedValue = null;
            this.cboDO1FrequencyOutputValue.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotDefined;
            this.cboDO1FrequencyOutputValue.ShowIcon = true;
            this.cboDO1FrequencyOutputValue.Size = new System.Drawing.Size(350, 21);
            this.cboDO1FrequencyOutputValue.Sorted = false;
            this.cboDO1FrequencyOutputValue.SuppressResize = true;
            this.cboDO1FrequencyOutputValue.TabIndex = 4;
            this.cboDO1FrequencyOutputValue.ToolTipIcon = null;
            this.cboDO1FrequencyOutputValue.ToolTipText = "";
            this.cboDO1FrequencyOutputValue.UnitTextId = "";
            this.cboDO1FrequencyOutputValue.VisibleLabel = true;
            this.cboDO1FrequencyOutputValue.VisibleUnit = true;
            this.cboDO1FrequencyOutputValue.WidthLabel = 125;
            this.cboDO1FrequencyOutputValue.WidthUnit = 0;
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
            // EasySetupDo1OutputValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDo1OutputValue";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpOutputValue.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpOutputValue;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDO1OutputValueLogic;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDO1PulseOutputValue;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDO1FrequencyOutputValue;
    }
}
