namespace BRINOTOR.Src.Extras
{
    partial class CalibrationCurrentout
    {
        private System.Windows.Forms.GroupBox grpCalibrationCO1;
        private System.Windows.Forms.Button btnStopCalibrationCO1;
        private System.Windows.Forms.Button btnStartCalibrationCO1;
        private System.Windows.Forms.RadioButton rbtTrim4mACO1;
        private System.Windows.Forms.RadioButton rbtTrim20mACO1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAdjust20mACO1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAdjust4mACO1;
        private System.Windows.Forms.Button btnAdjust4mACO1;
        private System.Windows.Forms.Button btnAdjust20mACO1;
        private System.Windows.Forms.GroupBox grpCalibrationCO2;
        private System.Windows.Forms.Button btnAdjust4mACO2;
        private System.Windows.Forms.Button btnAdjust20mACO2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAdjust20mACO2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAdjust4mACO2;
        private System.Windows.Forms.RadioButton rbtTrim20mACO2;
        private System.Windows.Forms.RadioButton rbtTrim4mACO2;
        private System.Windows.Forms.Button btnStopCalibrationCO2;
        private System.Windows.Forms.Button btnStartCalibrationCO2;
        private System.Windows.Forms.GroupBox grpCalibrationCO3;
        private System.Windows.Forms.Button btnAdjust4mACO3;
        private System.Windows.Forms.Button btnAdjust20mACO3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAdjust20mACO3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAdjust4mACO3;
        private System.Windows.Forms.RadioButton rbtTrim20mACO3;
        private System.Windows.Forms.RadioButton rbtTrim4mACO3;
        private System.Windows.Forms.Button btnStopCalibrationCO3;
        private System.Windows.Forms.Button btnStartCalibrationCO3;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCalibrationCO1 = new System.Windows.Forms.GroupBox();
            this.btnAdjust4mACO1 = new System.Windows.Forms.Button();
            this.btnAdjust20mACO1 = new System.Windows.Forms.Button();
            this.txtAdjust20mACO1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAdjust4mACO1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.rbtTrim20mACO1 = new System.Windows.Forms.RadioButton();
            this.rbtTrim4mACO1 = new System.Windows.Forms.RadioButton();
            this.btnStopCalibrationCO1 = new System.Windows.Forms.Button();
            this.btnStartCalibrationCO1 = new System.Windows.Forms.Button();
            this.grpCalibrationCO2 = new System.Windows.Forms.GroupBox();
            this.btnAdjust4mACO2 = new System.Windows.Forms.Button();
            this.btnAdjust20mACO2 = new System.Windows.Forms.Button();
            this.txtAdjust20mACO2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAdjust4mACO2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.rbtTrim20mACO2 = new System.Windows.Forms.RadioButton();
            this.rbtTrim4mACO2 = new System.Windows.Forms.RadioButton();
            this.btnStopCalibrationCO2 = new System.Windows.Forms.Button();
            this.btnStartCalibrationCO2 = new System.Windows.Forms.Button();
            this.grpCalibrationCO3 = new System.Windows.Forms.GroupBox();
            this.btnAdjust4mACO3 = new System.Windows.Forms.Button();
            this.btnAdjust20mACO3 = new System.Windows.Forms.Button();
            this.txtAdjust20mACO3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAdjust4mACO3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.rbtTrim20mACO3 = new System.Windows.Forms.RadioButton();
            this.rbtTrim4mACO3 = new System.Windows.Forms.RadioButton();
            this.btnStopCalibrationCO3 = new System.Windows.Forms.Button();
            this.btnStartCalibrationCO3 = new System.Windows.Forms.Button();
            this.grpCalibrationCO1.SuspendLayout();
            this.grpCalibrationCO2.SuspendLayout();
            this.grpCalibrationCO3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCalibrationCO1
            // 
            this.grpCalibrationCO1.Controls.Add(this.btnAdjust4mACO1);
            this.grpCalibrationCO1.Controls.Add(this.btnAdjust20mACO1);
            this.grpCalibrationCO1.Controls.Add(this.txtAdjust20mACO1);
            this.grpCalibrationCO1.Controls.Add(this.txtAdjust4mACO1);
            this.grpCalibrationCO1.Controls.Add(this.rbtTrim20mACO1);
            this.grpCalibrationCO1.Controls.Add(this.rbtTrim4mACO1);
            this.grpCalibrationCO1.Controls.Add(this.btnStopCalibrationCO1);
            this.grpCalibrationCO1.Controls.Add(this.btnStartCalibrationCO1);
            this.grpCalibrationCO1.Location = new System.Drawing.Point(18, 11);
            this.grpCalibrationCO1.Name = "grpCalibrationCO1";
            this.grpCalibrationCO1.Size = new System.Drawing.Size(759, 105);
            this.grpCalibrationCO1.TabIndex = 0;
            this.grpCalibrationCO1.TabStop = false;
            this.grpCalibrationCO1.Text = "Curr.Out 31/32";
            // 
            // btnAdjust4mACO1
            // 
            this.btnAdjust4mACO1.Enabled = false;
            this.btnAdjust4mACO1.Location = new System.Drawing.Point(554, 29);
            this.btnAdjust4mACO1.Name = "btnAdjust4mACO1";
            this.btnAdjust4mACO1.Size = new System.Drawing.Size(164, 23);
            this.btnAdjust4mACO1.TabIndex = 7;
            this.btnAdjust4mACO1.Text = "Adjust";
            this.btnAdjust4mACO1.UseVisualStyleBackColor = true;
            this.btnAdjust4mACO1.Click += new System.EventHandler(this.BtnAdjust4MAco1Click);
            // 
            // btnAdjust20mACO1
            // 
            this.btnAdjust20mACO1.Enabled = false;
            this.btnAdjust20mACO1.Location = new System.Drawing.Point(554, 62);
            this.btnAdjust20mACO1.Name = "btnAdjust20mACO1";
            this.btnAdjust20mACO1.Size = new System.Drawing.Size(164, 23);
            this.btnAdjust20mACO1.TabIndex = 6;
            this.btnAdjust20mACO1.Text = "Adjust";
            this.btnAdjust20mACO1.UseVisualStyleBackColor = true;
            this.btnAdjust20mACO1.Click += new System.EventHandler(this.BtnAdjust20MAco1Click);
            // 
            // txtAdjust20mACO1
            // 
            this.txtAdjust20mACO1.AcceptsReturn = false;
            this.txtAdjust20mACO1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust20mACO1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust20mACO1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAdjust20mACO1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAdjust20mACO1.AutoSize = true;
            this.txtAdjust20mACO1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAdjust20mACO1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAdjust20mACO1.CaptionLabel = "";
            this.txtAdjust20mACO1.CaptionUnit = "mA";
            this.txtAdjust20mACO1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAdjust20mACO1.CycleTimeText = ((short)(0));
            this.txtAdjust20mACO1.CycleTimeUnit = ((short)(0));
            this.txtAdjust20mACO1.Enabled = false;
            this.txtAdjust20mACO1.HideSelection = true;
            this.txtAdjust20mACO1.LabelTextId = "MIN";
            this.txtAdjust20mACO1.LeftLabel = 0;
            this.txtAdjust20mACO1.LeftText = 31;
            this.txtAdjust20mACO1.LeftUnit = 117;
            this.txtAdjust20mACO1.Lines = new string[0];
            this.txtAdjust20mACO1.Location = new System.Drawing.Point(377, 63);
            this.txtAdjust20mACO1.MaxLength = 32767;
            this.txtAdjust20mACO1.MaxLimt = "";
            this.txtAdjust20mACO1.MinLimt = "";
            this.txtAdjust20mACO1.Multiline = false;
            this.txtAdjust20mACO1.Name = "txtAdjust20mACO1";
            this.txtAdjust20mACO1.ObjectNameDispVal = "";
            this.txtAdjust20mACO1.ObjectNameText = "Adjust20mACO1";
            this.txtAdjust20mACO1.ObjectNameUnit = "";
            this.txtAdjust20mACO1.PasswordChar = '\0';
            this.txtAdjust20mACO1.ReadOnly = false;
            this.txtAdjust20mACO1.RegisterStatusText = false;
            this.txtAdjust20mACO1.RegisterStatusUnit = false;
            this.txtAdjust20mACO1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdjust20mACO1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Editable;
            this.txtAdjust20mACO1.SetPrecision = 2;
            this.txtAdjust20mACO1.ShowIcon = true;
            this.txtAdjust20mACO1.Size = new System.Drawing.Size(146, 20);
            this.txtAdjust20mACO1.SuppressResize = true;
            this.txtAdjust20mACO1.TabIndex = 5;
            this.txtAdjust20mACO1.Tag = "1";
            this.txtAdjust20mACO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjust20mACO1.TextWidth = 80;
            this.txtAdjust20mACO1.ToolTipIcon = null;
            this.txtAdjust20mACO1.ToolTipText = "";
            this.txtAdjust20mACO1.UnitTextId = "mA";
            this.txtAdjust20mACO1.UseSystemPasswordChar = false;
            this.txtAdjust20mACO1.VisibleLabel = true;
            this.txtAdjust20mACO1.VisibleUnit = true;
            this.txtAdjust20mACO1.WidthLabel = 1;
            this.txtAdjust20mACO1.WidthUnit = 30;
            this.txtAdjust20mACO1.WordWrap = true;
            // 
            // txtAdjust4mACO1
            // 
            this.txtAdjust4mACO1.AcceptsReturn = false;
            this.txtAdjust4mACO1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust4mACO1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust4mACO1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAdjust4mACO1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAdjust4mACO1.AutoSize = true;
            this.txtAdjust4mACO1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAdjust4mACO1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAdjust4mACO1.CaptionLabel = "";
            this.txtAdjust4mACO1.CaptionUnit = "mA";
            this.txtAdjust4mACO1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAdjust4mACO1.CycleTimeText = ((short)(0));
            this.txtAdjust4mACO1.CycleTimeUnit = ((short)(0));
            this.txtAdjust4mACO1.Enabled = false;
            this.txtAdjust4mACO1.HideSelection = true;
            this.txtAdjust4mACO1.LabelTextId = "MIN";
            this.txtAdjust4mACO1.LeftLabel = 0;
            this.txtAdjust4mACO1.LeftText = 31;
            this.txtAdjust4mACO1.LeftUnit = 117;
            this.txtAdjust4mACO1.Lines = new string[0];
            this.txtAdjust4mACO1.Location = new System.Drawing.Point(377, 30);
            this.txtAdjust4mACO1.MaxLength = 32767;
            this.txtAdjust4mACO1.MaxLimt = "";
            this.txtAdjust4mACO1.MinLimt = "";
            this.txtAdjust4mACO1.Multiline = false;
            this.txtAdjust4mACO1.Name = "txtAdjust4mACO1";
            this.txtAdjust4mACO1.ObjectNameDispVal = "";
            this.txtAdjust4mACO1.ObjectNameText = "Adjust4mACO1";
            this.txtAdjust4mACO1.ObjectNameUnit = "";
            this.txtAdjust4mACO1.PasswordChar = '\0';
            this.txtAdjust4mACO1.ReadOnly = false;
            this.txtAdjust4mACO1.RegisterStatusText = false;
            this.txtAdjust4mACO1.RegisterStatusUnit = false;
            this.txtAdjust4mACO1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdjust4mACO1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Editable;
            this.txtAdjust4mACO1.SetPrecision = 2;
            this.txtAdjust4mACO1.ShowIcon = true;
            this.txtAdjust4mACO1.Size = new System.Drawing.Size(146, 20);
            this.txtAdjust4mACO1.SuppressResize = true;
            this.txtAdjust4mACO1.TabIndex = 4;
            this.txtAdjust4mACO1.Tag = "1";
            this.txtAdjust4mACO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjust4mACO1.TextWidth = 80;
            this.txtAdjust4mACO1.ToolTipIcon = null;
            this.txtAdjust4mACO1.ToolTipText = "";
            this.txtAdjust4mACO1.UnitTextId = "mA";
            this.txtAdjust4mACO1.UseSystemPasswordChar = false;
            this.txtAdjust4mACO1.VisibleLabel = true;
            this.txtAdjust4mACO1.VisibleUnit = true;
            this.txtAdjust4mACO1.WidthLabel = 1;
            this.txtAdjust4mACO1.WidthUnit = 30;
            this.txtAdjust4mACO1.WordWrap = true;
            // 
            // rbtTrim20mACO1
            // 
            this.rbtTrim20mACO1.AutoSize = true;
            this.rbtTrim20mACO1.Enabled = false;
            this.rbtTrim20mACO1.Location = new System.Drawing.Point(250, 65);
            this.rbtTrim20mACO1.Name = "rbtTrim20mACO1";
            this.rbtTrim20mACO1.Size = new System.Drawing.Size(78, 17);
            this.rbtTrim20mACO1.TabIndex = 3;
            this.rbtTrim20mACO1.TabStop = true;
            this.rbtTrim20mACO1.Text = "Trim 20 mA";
            this.rbtTrim20mACO1.UseVisualStyleBackColor = true;
            this.rbtTrim20mACO1.CheckedChanged += new System.EventHandler(this.RbtTrim20MAco1CheckedChanged);
            // 
            // rbtTrim4mACO1
            // 
            this.rbtTrim4mACO1.AutoSize = true;
            this.rbtTrim4mACO1.Enabled = false;
            this.rbtTrim4mACO1.Location = new System.Drawing.Point(250, 32);
            this.rbtTrim4mACO1.Name = "rbtTrim4mACO1";
            this.rbtTrim4mACO1.Size = new System.Drawing.Size(69, 17);
            this.rbtTrim4mACO1.TabIndex = 2;
            this.rbtTrim4mACO1.TabStop = true;
            this.rbtTrim4mACO1.Text = "Trim 4mA";
            this.rbtTrim4mACO1.UseVisualStyleBackColor = true;
            this.rbtTrim4mACO1.CheckedChanged += new System.EventHandler(this.RbtTrim4MAco1CheckedChanged);
            // 
            // btnStopCalibrationCO1
            // 
            this.btnStopCalibrationCO1.Location = new System.Drawing.Point(18, 62);
            this.btnStopCalibrationCO1.Name = "btnStopCalibrationCO1";
            this.btnStopCalibrationCO1.Size = new System.Drawing.Size(164, 23);
            this.btnStopCalibrationCO1.TabIndex = 1;
            this.btnStopCalibrationCO1.Text = "Stop Calibration";
            this.btnStopCalibrationCO1.UseVisualStyleBackColor = true;
            this.btnStopCalibrationCO1.Click += new System.EventHandler(this.BtnStopCalibrationCO1Click);
            // 
            // btnStartCalibrationCO1
            // 
            this.btnStartCalibrationCO1.Location = new System.Drawing.Point(18, 29);
            this.btnStartCalibrationCO1.Name = "btnStartCalibrationCO1";
            this.btnStartCalibrationCO1.Size = new System.Drawing.Size(164, 23);
            this.btnStartCalibrationCO1.TabIndex = 0;
            this.btnStartCalibrationCO1.Text = "Start Calibration";
            this.btnStartCalibrationCO1.UseVisualStyleBackColor = true;
            this.btnStartCalibrationCO1.Click += new System.EventHandler(this.BtnStartCalibrationCO1Click);
            // 
            // grpCalibrationCO2
            // 
            this.grpCalibrationCO2.Controls.Add(this.btnAdjust4mACO2);
            this.grpCalibrationCO2.Controls.Add(this.btnAdjust20mACO2);
            this.grpCalibrationCO2.Controls.Add(this.txtAdjust20mACO2);
            this.grpCalibrationCO2.Controls.Add(this.txtAdjust4mACO2);
            this.grpCalibrationCO2.Controls.Add(this.rbtTrim20mACO2);
            this.grpCalibrationCO2.Controls.Add(this.rbtTrim4mACO2);
            this.grpCalibrationCO2.Controls.Add(this.btnStopCalibrationCO2);
            this.grpCalibrationCO2.Controls.Add(this.btnStartCalibrationCO2);
            this.grpCalibrationCO2.Location = new System.Drawing.Point(18, 119);
            this.grpCalibrationCO2.Name = "grpCalibrationCO2";
            this.grpCalibrationCO2.Size = new System.Drawing.Size(759, 105);
            this.grpCalibrationCO2.TabIndex = 1;
            this.grpCalibrationCO2.TabStop = false;
            this.grpCalibrationCO2.Text = "Curr.Out V1/V2";
            // 
            // btnAdjust4mACO2
            // 
            this.btnAdjust4mACO2.Enabled = false;
            this.btnAdjust4mACO2.Location = new System.Drawing.Point(554, 29);
            this.btnAdjust4mACO2.Name = "btnAdjust4mACO2";
            this.btnAdjust4mACO2.Size = new System.Drawing.Size(164, 23);
            this.btnAdjust4mACO2.TabIndex = 7;
            this.btnAdjust4mACO2.Text = "Adjust";
            this.btnAdjust4mACO2.UseVisualStyleBackColor = true;
            this.btnAdjust4mACO2.Click += new System.EventHandler(this.BtnAdjust4MAco2Click);
            // 
            // btnAdjust20mACO2
            // 
            this.btnAdjust20mACO2.Enabled = false;
            this.btnAdjust20mACO2.Location = new System.Drawing.Point(554, 62);
            this.btnAdjust20mACO2.Name = "btnAdjust20mACO2";
            this.btnAdjust20mACO2.Size = new System.Drawing.Size(164, 23);
            this.btnAdjust20mACO2.TabIndex = 6;
            this.btnAdjust20mACO2.Text = "Adjust";
            this.btnAdjust20mACO2.UseVisualStyleBackColor = true;
            this.btnAdjust20mACO2.Click += new System.EventHandler(this.BtnAdjust20MAco2Click);
            // 
            // txtAdjust20mACO2
            // 
            this.txtAdjust20mACO2.AcceptsReturn = false;
            this.txtAdjust20mACO2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust20mACO2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust20mACO2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAdjust20mACO2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAdjust20mACO2.AutoSize = true;
            this.txtAdjust20mACO2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAdjust20mACO2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAdjust20mACO2.CaptionLabel = "";
            this.txtAdjust20mACO2.CaptionUnit = "mA";
            this.txtAdjust20mACO2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAdjust20mACO2.CycleTimeText = ((short)(0));
            this.txtAdjust20mACO2.CycleTimeUnit = ((short)(0));
            this.txtAdjust20mACO2.Enabled = false;
            this.txtAdjust20mACO2.HideSelection = true;
            this.txtAdjust20mACO2.LabelTextId = "MIN";
            this.txtAdjust20mACO2.LeftLabel = 0;
            this.txtAdjust20mACO2.LeftText = 31;
            this.txtAdjust20mACO2.LeftUnit = 117;
            this.txtAdjust20mACO2.Lines = new string[0];
            this.txtAdjust20mACO2.Location = new System.Drawing.Point(377, 63);
            this.txtAdjust20mACO2.MaxLength = 32767;
            this.txtAdjust20mACO2.MaxLimt = "";
            this.txtAdjust20mACO2.MinLimt = "";
            this.txtAdjust20mACO2.Multiline = false;
            this.txtAdjust20mACO2.Name = "txtAdjust20mACO2";
            this.txtAdjust20mACO2.ObjectNameDispVal = "";
            this.txtAdjust20mACO2.ObjectNameText = "Adjust20mACO2";
            this.txtAdjust20mACO2.ObjectNameUnit = "";
            this.txtAdjust20mACO2.PasswordChar = '\0';
            this.txtAdjust20mACO2.ReadOnly = false;
            this.txtAdjust20mACO2.RegisterStatusText = false;
            this.txtAdjust20mACO2.RegisterStatusUnit = false;
            this.txtAdjust20mACO2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdjust20mACO2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Editable;
            this.txtAdjust20mACO2.SetPrecision = 2;
            this.txtAdjust20mACO2.ShowIcon = true;
            this.txtAdjust20mACO2.Size = new System.Drawing.Size(146, 20);
            this.txtAdjust20mACO2.SuppressResize = true;
            this.txtAdjust20mACO2.TabIndex = 5;
            this.txtAdjust20mACO2.Tag = "1";
            this.txtAdjust20mACO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjust20mACO2.TextWidth = 80;
            this.txtAdjust20mACO2.ToolTipIcon = null;
            this.txtAdjust20mACO2.ToolTipText = "";
            this.txtAdjust20mACO2.UnitTextId = "mA";
            this.txtAdjust20mACO2.UseSystemPasswordChar = false;
            this.txtAdjust20mACO2.VisibleLabel = true;
            this.txtAdjust20mACO2.VisibleUnit = true;
            this.txtAdjust20mACO2.WidthLabel = 1;
            this.txtAdjust20mACO2.WidthUnit = 30;
            this.txtAdjust20mACO2.WordWrap = true;
            // 
            // txtAdjust4mACO2
            // 
            this.txtAdjust4mACO2.AcceptsReturn = false;
            this.txtAdjust4mACO2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust4mACO2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust4mACO2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAdjust4mACO2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAdjust4mACO2.AutoSize = true;
            this.txtAdjust4mACO2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAdjust4mACO2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAdjust4mACO2.CaptionLabel = "";
            this.txtAdjust4mACO2.CaptionUnit = "mA";
            this.txtAdjust4mACO2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAdjust4mACO2.CycleTimeText = ((short)(0));
            this.txtAdjust4mACO2.CycleTimeUnit = ((short)(0));
            this.txtAdjust4mACO2.Enabled = false;
            this.txtAdjust4mACO2.HideSelection = true;
            this.txtAdjust4mACO2.LabelTextId = "MIN";
            this.txtAdjust4mACO2.LeftLabel = 0;
            this.txtAdjust4mACO2.LeftText = 31;
            this.txtAdjust4mACO2.LeftUnit = 117;
            this.txtAdjust4mACO2.Lines = new string[0];
            this.txtAdjust4mACO2.Location = new System.Drawing.Point(377, 30);
            this.txtAdjust4mACO2.MaxLength = 32767;
            this.txtAdjust4mACO2.MaxLimt = "";
            this.txtAdjust4mACO2.MinLimt = "";
            this.txtAdjust4mACO2.Multiline = false;
            this.txtAdjust4mACO2.Name = "txtAdjust4mACO2";
            this.txtAdjust4mACO2.ObjectNameDispVal = "";
            this.txtAdjust4mACO2.ObjectNameText = "Adjust4mACO2";
            this.txtAdjust4mACO2.ObjectNameUnit = "";
            this.txtAdjust4mACO2.PasswordChar = '\0';
            this.txtAdjust4mACO2.ReadOnly = false;
            this.txtAdjust4mACO2.RegisterStatusText = false;
            this.txtAdjust4mACO2.RegisterStatusUnit = false;
            this.txtAdjust4mACO2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdjust4mACO2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Editable;
            this.txtAdjust4mACO2.SetPrecision = 2;
            this.txtAdjust4mACO2.ShowIcon = true;
            this.txtAdjust4mACO2.Size = new System.Drawing.Size(146, 20);
            this.txtAdjust4mACO2.SuppressResize = true;
            this.txtAdjust4mACO2.TabIndex = 4;
            this.txtAdjust4mACO2.Tag = "1";
            this.txtAdjust4mACO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjust4mACO2.TextWidth = 80;
            this.txtAdjust4mACO2.ToolTipIcon = null;
            this.txtAdjust4mACO2.ToolTipText = "";
            this.txtAdjust4mACO2.UnitTextId = "mA";
            this.txtAdjust4mACO2.UseSystemPasswordChar = false;
            this.txtAdjust4mACO2.VisibleLabel = true;
            this.txtAdjust4mACO2.VisibleUnit = true;
            this.txtAdjust4mACO2.WidthLabel = 1;
            this.txtAdjust4mACO2.WidthUnit = 30;
            this.txtAdjust4mACO2.WordWrap = true;
            // 
            // rbtTrim20mACO2
            // 
            this.rbtTrim20mACO2.AutoSize = true;
            this.rbtTrim20mACO2.Enabled = false;
            this.rbtTrim20mACO2.Location = new System.Drawing.Point(250, 65);
            this.rbtTrim20mACO2.Name = "rbtTrim20mACO2";
            this.rbtTrim20mACO2.Size = new System.Drawing.Size(78, 17);
            this.rbtTrim20mACO2.TabIndex = 3;
            this.rbtTrim20mACO2.TabStop = true;
            this.rbtTrim20mACO2.Text = "Trim 20 mA";
            this.rbtTrim20mACO2.UseVisualStyleBackColor = true;
            this.rbtTrim20mACO2.CheckedChanged += new System.EventHandler(this.RbtTrim20MAco2CheckedChanged);
            // 
            // rbtTrim4mACO2
            // 
            this.rbtTrim4mACO2.AutoSize = true;
            this.rbtTrim4mACO2.Enabled = false;
            this.rbtTrim4mACO2.Location = new System.Drawing.Point(250, 32);
            this.rbtTrim4mACO2.Name = "rbtTrim4mACO2";
            this.rbtTrim4mACO2.Size = new System.Drawing.Size(69, 17);
            this.rbtTrim4mACO2.TabIndex = 2;
            this.rbtTrim4mACO2.TabStop = true;
            this.rbtTrim4mACO2.Text = "Trim 4mA";
            this.rbtTrim4mACO2.UseVisualStyleBackColor = true;
            this.rbtTrim4mACO2.CheckedChanged += new System.EventHandler(this.RbtTrim4MAco2CheckedChanged);
            // 
            // btnStopCalibrationCO2
            // 
            this.btnStopCalibrationCO2.Location = new System.Drawing.Point(18, 62);
            this.btnStopCalibrationCO2.Name = "btnStopCalibrationCO2";
            this.btnStopCalibrationCO2.Size = new System.Drawing.Size(164, 23);
            this.btnStopCalibrationCO2.TabIndex = 1;
            this.btnStopCalibrationCO2.Text = "Stop Calibration";
            this.btnStopCalibrationCO2.UseVisualStyleBackColor = true;
            this.btnStopCalibrationCO2.Click += new System.EventHandler(this.BtnStopCalibrationCO2Click);
            // 
            // btnStartCalibrationCO2
            // 
            this.btnStartCalibrationCO2.Location = new System.Drawing.Point(18, 29);
            this.btnStartCalibrationCO2.Name = "btnStartCalibrationCO2";
            this.btnStartCalibrationCO2.Size = new System.Drawing.Size(164, 23);
            this.btnStartCalibrationCO2.TabIndex = 0;
            this.btnStartCalibrationCO2.Text = "Start Calibration";
            this.btnStartCalibrationCO2.UseVisualStyleBackColor = true;
            this.btnStartCalibrationCO2.Click += new System.EventHandler(this.BtnStartCalibrationCO2Click);
            // 
            // grpCalibrationCO3
            // 
            this.grpCalibrationCO3.Controls.Add(this.btnAdjust4mACO3);
            this.grpCalibrationCO3.Controls.Add(this.btnAdjust20mACO3);
            this.grpCalibrationCO3.Controls.Add(this.txtAdjust20mACO3);
            this.grpCalibrationCO3.Controls.Add(this.txtAdjust4mACO3);
            this.grpCalibrationCO3.Controls.Add(this.rbtTrim20mACO3);
            this.grpCalibrationCO3.Controls.Add(this.rbtTrim4mACO3);
            this.grpCalibrationCO3.Controls.Add(this.btnStopCalibrationCO3);
            this.grpCalibrationCO3.Controls.Add(this.btnStartCalibrationCO3);
            this.grpCalibrationCO3.Location = new System.Drawing.Point(18, 227);
            this.grpCalibrationCO3.Name = "grpCalibrationCO3";
            this.grpCalibrationCO3.Size = new System.Drawing.Size(759, 105);
            this.grpCalibrationCO3.TabIndex = 2;
            this.grpCalibrationCO3.TabStop = false;
            this.grpCalibrationCO3.Text = "Curr.Out V3/V4";
            // 
            // btnAdjust4mACO3
            // 
            this.btnAdjust4mACO3.Enabled = false;
            this.btnAdjust4mACO3.Location = new System.Drawing.Point(554, 29);
            this.btnAdjust4mACO3.Name = "btnAdjust4mACO3";
            this.btnAdjust4mACO3.Size = new System.Drawing.Size(164, 23);
            this.btnAdjust4mACO3.TabIndex = 7;
            this.btnAdjust4mACO3.Text = "Adjust";
            this.btnAdjust4mACO3.UseVisualStyleBackColor = true;
            this.btnAdjust4mACO3.Click += new System.EventHandler(this.BtnAdjust4MAco3Click);
            // 
            // btnAdjust20mACO3
            // 
            this.btnAdjust20mACO3.Enabled = false;
            this.btnAdjust20mACO3.Location = new System.Drawing.Point(554, 62);
            this.btnAdjust20mACO3.Name = "btnAdjust20mACO3";
            this.btnAdjust20mACO3.Size = new System.Drawing.Size(164, 23);
            this.btnAdjust20mACO3.TabIndex = 6;
            this.btnAdjust20mACO3.Text = "Adjust";
            this.btnAdjust20mACO3.UseVisualStyleBackColor = true;
            this.btnAdjust20mACO3.Click += new System.EventHandler(this.BtnAdjust20MAco3Click);
            // 
            // txtAdjust20mACO3
            // 
            this.txtAdjust20mACO3.AcceptsReturn = false;
            this.txtAdjust20mACO3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust20mACO3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust20mACO3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAdjust20mACO3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAdjust20mACO3.AutoSize = true;
            this.txtAdjust20mACO3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAdjust20mACO3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAdjust20mACO3.CaptionLabel = "";
            this.txtAdjust20mACO3.CaptionUnit = "mA";
            this.txtAdjust20mACO3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAdjust20mACO3.CycleTimeText = ((short)(0));
            this.txtAdjust20mACO3.CycleTimeUnit = ((short)(0));
            this.txtAdjust20mACO3.Enabled = false;
            this.txtAdjust20mACO3.HideSelection = true;
            this.txtAdjust20mACO3.LabelTextId = "MIN";
            this.txtAdjust20mACO3.LeftLabel = 0;
            this.txtAdjust20mACO3.LeftText = 31;
            this.txtAdjust20mACO3.LeftUnit = 117;
            this.txtAdjust20mACO3.Lines = new string[0];
            this.txtAdjust20mACO3.Location = new System.Drawing.Point(377, 63);
            this.txtAdjust20mACO3.MaxLength = 32767;
            this.txtAdjust20mACO3.MaxLimt = "";
            this.txtAdjust20mACO3.MinLimt = "";
            this.txtAdjust20mACO3.Multiline = false;
            this.txtAdjust20mACO3.Name = "txtAdjust20mACO3";
            this.txtAdjust20mACO3.ObjectNameDispVal = "";
            this.txtAdjust20mACO3.ObjectNameText = "Adjust20mACO3";
            this.txtAdjust20mACO3.ObjectNameUnit = "";
            this.txtAdjust20mACO3.PasswordChar = '\0';
            this.txtAdjust20mACO3.ReadOnly = false;
            this.txtAdjust20mACO3.RegisterStatusText = false;
            this.txtAdjust20mACO3.RegisterStatusUnit = false;
            this.txtAdjust20mACO3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdjust20mACO3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Editable;
            this.txtAdjust20mACO3.SetPrecision = 2;
            this.txtAdjust20mACO3.ShowIcon = true;
            this.txtAdjust20mACO3.Size = new System.Drawing.Size(146, 20);
            this.txtAdjust20mACO3.SuppressResize = true;
            this.txtAdjust20mACO3.TabIndex = 5;
            this.txtAdjust20mACO3.Tag = "1";
            this.txtAdjust20mACO3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjust20mACO3.TextWidth = 80;
            this.txtAdjust20mACO3.ToolTipIcon = null;
            this.txtAdjust20mACO3.ToolTipText = "";
            this.txtAdjust20mACO3.UnitTextId = "mA";
            this.txtAdjust20mACO3.UseSystemPasswordChar = false;
            this.txtAdjust20mACO3.VisibleLabel = true;
            this.txtAdjust20mACO3.VisibleUnit = true;
            this.txtAdjust20mACO3.WidthLabel = 1;
            this.txtAdjust20mACO3.WidthUnit = 30;
            this.txtAdjust20mACO3.WordWrap = true;
            // 
            // txtAdjust4mACO3
            // 
            this.txtAdjust4mACO3.AcceptsReturn = false;
            this.txtAdjust4mACO3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust4mACO3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjust4mACO3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAdjust4mACO3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAdjust4mACO3.AutoSize = true;
            this.txtAdjust4mACO3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAdjust4mACO3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAdjust4mACO3.CaptionLabel = "";
            this.txtAdjust4mACO3.CaptionUnit = "mA";
            this.txtAdjust4mACO3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAdjust4mACO3.CycleTimeText = ((short)(0));
            this.txtAdjust4mACO3.CycleTimeUnit = ((short)(0));
            this.txtAdjust4mACO3.Enabled = false;
            this.txtAdjust4mACO3.HideSelection = true;
            this.txtAdjust4mACO3.LabelTextId = "MIN";
            this.txtAdjust4mACO3.LeftLabel = 0;
            this.txtAdjust4mACO3.LeftText = 31;
            this.txtAdjust4mACO3.LeftUnit = 117;
            this.txtAdjust4mACO3.Lines = new string[0];
            this.txtAdjust4mACO3.Location = new System.Drawing.Point(377, 30);
            this.txtAdjust4mACO3.MaxLength = 32767;
            this.txtAdjust4mACO3.MaxLimt = "";
            this.txtAdjust4mACO3.MinLimt = "";
            this.txtAdjust4mACO3.Multiline = false;
            this.txtAdjust4mACO3.Name = "txtAdjust4mACO3";
            this.txtAdjust4mACO3.ObjectNameDispVal = "";
            this.txtAdjust4mACO3.ObjectNameText = "Adjust4mACO3";
            this.txtAdjust4mACO3.ObjectNameUnit = "";
            this.txtAdjust4mACO3.PasswordChar = '\0';
            this.txtAdjust4mACO3.ReadOnly = false;
            this.txtAdjust4mACO3.RegisterStatusText = false;
            this.txtAdjust4mACO3.RegisterStatusUnit = false;
            this.txtAdjust4mACO3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdjust4mACO3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Editable;
            this.txtAdjust4mACO3.SetPrecision = 2;
            this.txtAdjust4mACO3.ShowIcon = true;
            this.txtAdjust4mACO3.Size = new System.Drawing.Size(146, 20);
            this.txtAdjust4mACO3.SuppressResize = true;
            this.txtAdjust4mACO3.TabIndex = 4;
            this.txtAdjust4mACO3.Tag = "1";
            this.txtAdjust4mACO3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjust4mACO3.TextWidth = 80;
            this.txtAdjust4mACO3.ToolTipIcon = null;
            this.txtAdjust4mACO3.ToolTipText = "";
            this.txtAdjust4mACO3.UnitTextId = "mA";
            this.txtAdjust4mACO3.UseSystemPasswordChar = false;
            this.txtAdjust4mACO3.VisibleLabel = true;
            this.txtAdjust4mACO3.VisibleUnit = true;
            this.txtAdjust4mACO3.WidthLabel = 1;
            this.txtAdjust4mACO3.WidthUnit = 30;
            this.txtAdjust4mACO3.WordWrap = true;
            // 
            // rbtTrim20mACO3
            // 
            this.rbtTrim20mACO3.AutoSize = true;
            this.rbtTrim20mACO3.Enabled = false;
            this.rbtTrim20mACO3.Location = new System.Drawing.Point(250, 65);
            this.rbtTrim20mACO3.Name = "rbtTrim20mACO3";
            this.rbtTrim20mACO3.Size = new System.Drawing.Size(78, 17);
            this.rbtTrim20mACO3.TabIndex = 3;
            this.rbtTrim20mACO3.TabStop = true;
            this.rbtTrim20mACO3.Text = "Trim 20 mA";
            this.rbtTrim20mACO3.UseVisualStyleBackColor = true;
            this.rbtTrim20mACO3.CheckedChanged += new System.EventHandler(this.RbtTrim20MAco3CheckedChanged);
            // 
            // rbtTrim4mACO3
            // 
            this.rbtTrim4mACO3.AutoSize = true;
            this.rbtTrim4mACO3.Enabled = false;
            this.rbtTrim4mACO3.Location = new System.Drawing.Point(250, 32);
            this.rbtTrim4mACO3.Name = "rbtTrim4mACO3";
            this.rbtTrim4mACO3.Size = new System.Drawing.Size(69, 17);
            this.rbtTrim4mACO3.TabIndex = 2;
            this.rbtTrim4mACO3.TabStop = true;
            this.rbtTrim4mACO3.Text = "Trim 4mA";
            this.rbtTrim4mACO3.UseVisualStyleBackColor = true;
            this.rbtTrim4mACO3.CheckedChanged += new System.EventHandler(this.RbtTrim4MAco3CheckedChanged);
            // 
            // btnStopCalibrationCO3
            // 
            this.btnStopCalibrationCO3.Location = new System.Drawing.Point(18, 62);
            this.btnStopCalibrationCO3.Name = "btnStopCalibrationCO3";
            this.btnStopCalibrationCO3.Size = new System.Drawing.Size(164, 23);
            this.btnStopCalibrationCO3.TabIndex = 1;
            this.btnStopCalibrationCO3.Text = "Stop Calibration";
            this.btnStopCalibrationCO3.UseVisualStyleBackColor = true;
            this.btnStopCalibrationCO3.Click += new System.EventHandler(this.BtnStopCalibrationCO3Click);
            // 
            // btnStartCalibrationCO3
            // 
            this.btnStartCalibrationCO3.Location = new System.Drawing.Point(18, 29);
            this.btnStartCalibrationCO3.Name = "btnStartCalibrationCO3";
            this.btnStartCalibrationCO3.Size = new System.Drawing.Size(164, 23);
            this.btnStartCalibrationCO3.TabIndex = 0;
            this.btnStartCalibrationCO3.Text = "Start Calibration";
            this.btnStartCalibrationCO3.UseVisualStyleBackColor = true;
            this.btnStartCalibrationCO3.Click += new System.EventHandler(this.BtnStartCalibrationCO3Click);
            // 
            // CalibrationCurrentout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCalibrationCO3);
            this.Controls.Add(this.grpCalibrationCO2);
            this.Controls.Add(this.grpCalibrationCO1);
            this.Name = "CalibrationCurrentout";
            this.Size = new System.Drawing.Size(801, 354);
            this.grpCalibrationCO1.ResumeLayout(false);
            this.grpCalibrationCO1.PerformLayout();
            this.grpCalibrationCO2.ResumeLayout(false);
            this.grpCalibrationCO2.PerformLayout();
            this.grpCalibrationCO3.ResumeLayout(false);
            this.grpCalibrationCO3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
