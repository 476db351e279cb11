namespace BRINOTOR.Src.Parameterize
{
    partial class TotalizerBlock2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboChannel;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboMode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFilterTimeConst;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTag;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtStaticRevisionNo;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnit;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboFailSafeMode;
        private System.Windows.Forms.GroupBox groupBox2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit5;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtgLabelTextUnit5 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboFailSafeMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboChannel = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtFilterTimeConst = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtStaticRevisionNo = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.cboUnit);
            this.groupBox1.Controls.Add(this.cboFailSafeMode);
            this.groupBox1.Controls.Add(this.cboChannel);
            this.groupBox1.Controls.Add(this.cboMode);
            this.groupBox1.Controls.Add(this.txtFilterTimeConst);
            this.groupBox1.Controls.Add(this.txtTag);
            this.groupBox1.Controls.Add(this.txtStaticRevisionNo);
            this.groupBox1.Location = new System.Drawing.Point(16, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(806, 279);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Totalizer Block 2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtgLabelTextUnit5);
            this.groupBox2.Controls.Add(this.dtgLabelTextUnit4);
            this.groupBox2.Controls.Add(this.dtgLabelTextUnit3);
            this.groupBox2.Controls.Add(this.dtgLabelTextUnit2);
            this.groupBox2.Controls.Add(this.dtgLabelTextUnit1);
            this.groupBox2.Location = new System.Drawing.Point(5, 128);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(797, 136);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Output Limits";
            // 
            // dtgLabelTextUnit5
            // 
            this.dtgLabelTextUnit5.AcceptsReturn = false;
            this.dtgLabelTextUnit5.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit5.AutoSize = true;
            this.dtgLabelTextUnit5.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit5.CaptionLabel = "Limit Hysteresis:";
            this.dtgLabelTextUnit5.CaptionUnit = "kg";
            this.dtgLabelTextUnit5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit5.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit5.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit5.HideSelection = true;
            this.dtgLabelTextUnit5.LabelTextId = "Limit Hysteresis:";
            this.dtgLabelTextUnit5.LeftLabel = 0;
            this.dtgLabelTextUnit5.LeftText = 145;
            this.dtgLabelTextUnit5.LeftUnit = 311;
            this.dtgLabelTextUnit5.Lines = new string[0];
            this.dtgLabelTextUnit5.Location = new System.Drawing.Point(14, 78);
            this.dtgLabelTextUnit5.MaxLength = 32767;
            this.dtgLabelTextUnit5.MaxLimt = "";
            this.dtgLabelTextUnit5.MinLimt = "";
            this.dtgLabelTextUnit5.Multiline = false;
            this.dtgLabelTextUnit5.Name = "dtgLabelTextUnit5";
            this.dtgLabelTextUnit5.ObjectNameDispVal = "";
            this.dtgLabelTextUnit5.ObjectNameText = "TOT_ALARMHYS2";
            this.dtgLabelTextUnit5.ObjectNameUnit = "TOT_UNIT2";
            this.dtgLabelTextUnit5.PasswordChar = '\0';
            this.dtgLabelTextUnit5.ReadOnly = false;
            this.dtgLabelTextUnit5.RegisterStatusText = false;
            this.dtgLabelTextUnit5.RegisterStatusUnit = false;
            this.dtgLabelTextUnit5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit5.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.RWA;
            this.dtgLabelTextUnit5.SetPrecision = 2;
            this.dtgLabelTextUnit5.ShowIcon = true;
            this.dtgLabelTextUnit5.Size = new System.Drawing.Size(373, 20);
            this.dtgLabelTextUnit5.SuppressResize = true;
            this.dtgLabelTextUnit5.TabIndex = 28;
            this.dtgLabelTextUnit5.Tag = "1";
            this.dtgLabelTextUnit5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit5.TextWidth = 160;
            this.dtgLabelTextUnit5.ToolTipIcon = null;
            this.dtgLabelTextUnit5.ToolTipText = "";
            this.dtgLabelTextUnit5.UnitTextId = "";
            this.dtgLabelTextUnit5.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit5.VisibleLabel = true;
            this.dtgLabelTextUnit5.VisibleUnit = true;
            this.dtgLabelTextUnit5.WidthLabel = 115;
            this.dtgLabelTextUnit5.WidthUnit = 60;
            this.dtgLabelTextUnit5.WordWrap = true;
            // 
            // dtgLabelTextUnit4
            // 
            this.dtgLabelTextUnit4.AcceptsReturn = false;
            this.dtgLabelTextUnit4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit4.AutoSize = true;
            this.dtgLabelTextUnit4.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit4.CaptionLabel = "Lower Limit Warning:";
            this.dtgLabelTextUnit4.CaptionUnit = "kg";
            this.dtgLabelTextUnit4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit4.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit4.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit4.HideSelection = true;
            this.dtgLabelTextUnit4.LabelTextId = "Lower Limit Warning:";
            this.dtgLabelTextUnit4.LeftLabel = 0;
            this.dtgLabelTextUnit4.LeftText = 145;
            this.dtgLabelTextUnit4.LeftUnit = 311;
            this.dtgLabelTextUnit4.Lines = new string[0];
            this.dtgLabelTextUnit4.Location = new System.Drawing.Point(14, 49);
            this.dtgLabelTextUnit4.MaxLength = 32767;
            this.dtgLabelTextUnit4.MaxLimt = "";
            this.dtgLabelTextUnit4.MinLimt = "";
            this.dtgLabelTextUnit4.Multiline = false;
            this.dtgLabelTextUnit4.Name = "dtgLabelTextUnit4";
            this.dtgLabelTextUnit4.ObjectNameDispVal = "";
            this.dtgLabelTextUnit4.ObjectNameText = "TOT_LOWLIMITWARNING2";
            this.dtgLabelTextUnit4.ObjectNameUnit = "TOT_UNIT2";
            this.dtgLabelTextUnit4.PasswordChar = '\0';
            this.dtgLabelTextUnit4.ReadOnly = false;
            this.dtgLabelTextUnit4.RegisterStatusText = false;
            this.dtgLabelTextUnit4.RegisterStatusUnit = false;
            this.dtgLabelTextUnit4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.RWA;
            this.dtgLabelTextUnit4.SetPrecision = 2;
            this.dtgLabelTextUnit4.ShowIcon = true;
            this.dtgLabelTextUnit4.Size = new System.Drawing.Size(373, 20);
            this.dtgLabelTextUnit4.SuppressResize = true;
            this.dtgLabelTextUnit4.TabIndex = 27;
            this.dtgLabelTextUnit4.Tag = "1";
            this.dtgLabelTextUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit4.TextWidth = 160;
            this.dtgLabelTextUnit4.ToolTipIcon = null;
            this.dtgLabelTextUnit4.ToolTipText = "";
            this.dtgLabelTextUnit4.UnitTextId = "";
            this.dtgLabelTextUnit4.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit4.VisibleLabel = true;
            this.dtgLabelTextUnit4.VisibleUnit = true;
            this.dtgLabelTextUnit4.WidthLabel = 115;
            this.dtgLabelTextUnit4.WidthUnit = 60;
            this.dtgLabelTextUnit4.WordWrap = true;
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "Upper Limit Warning:";
            this.dtgLabelTextUnit3.CaptionUnit = "kg";
            this.dtgLabelTextUnit3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit3.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "Upper Limit Warning:";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 145;
            this.dtgLabelTextUnit3.LeftUnit = 311;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new System.Drawing.Point(411, 49);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "TOT_UPLIMITWARNING2";
            this.dtgLabelTextUnit3.ObjectNameUnit = "TOT_UNIT2";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.RWA;
            this.dtgLabelTextUnit3.SetPrecision = 2;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new System.Drawing.Size(373, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 26;
            this.dtgLabelTextUnit3.Tag = "1";
            this.dtgLabelTextUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit3.TextWidth = 160;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 115;
            this.dtgLabelTextUnit3.WidthUnit = 60;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // dtgLabelTextUnit2
            // 
            this.dtgLabelTextUnit2.AcceptsReturn = false;
            this.dtgLabelTextUnit2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit2.AutoSize = true;
            this.dtgLabelTextUnit2.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit2.CaptionLabel = "Upper Limit Alarm:";
            this.dtgLabelTextUnit2.CaptionUnit = "kg";
            this.dtgLabelTextUnit2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit2.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit2.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit2.HideSelection = true;
            this.dtgLabelTextUnit2.LabelTextId = "Upper Limit Alarm:";
            this.dtgLabelTextUnit2.LeftLabel = 0;
            this.dtgLabelTextUnit2.LeftText = 145;
            this.dtgLabelTextUnit2.LeftUnit = 311;
            this.dtgLabelTextUnit2.Lines = new string[0];
            this.dtgLabelTextUnit2.Location = new System.Drawing.Point(411, 21);
            this.dtgLabelTextUnit2.MaxLength = 32767;
            this.dtgLabelTextUnit2.MaxLimt = "";
            this.dtgLabelTextUnit2.MinLimt = "";
            this.dtgLabelTextUnit2.Multiline = false;
            this.dtgLabelTextUnit2.Name = "dtgLabelTextUnit2";
            this.dtgLabelTextUnit2.ObjectNameDispVal = "";
            this.dtgLabelTextUnit2.ObjectNameText = "TOT_UPLIMITALARM2";
            this.dtgLabelTextUnit2.ObjectNameUnit = "TOT_UNIT2";
            this.dtgLabelTextUnit2.PasswordChar = '\0';
            this.dtgLabelTextUnit2.ReadOnly = false;
            this.dtgLabelTextUnit2.RegisterStatusText = false;
            this.dtgLabelTextUnit2.RegisterStatusUnit = false;
            this.dtgLabelTextUnit2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.RWA;
            this.dtgLabelTextUnit2.SetPrecision = 2;
            this.dtgLabelTextUnit2.ShowIcon = true;
            this.dtgLabelTextUnit2.Size = new System.Drawing.Size(373, 20);
            this.dtgLabelTextUnit2.SuppressResize = true;
            this.dtgLabelTextUnit2.TabIndex = 25;
            this.dtgLabelTextUnit2.Tag = "1";
            this.dtgLabelTextUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit2.TextWidth = 160;
            this.dtgLabelTextUnit2.ToolTipIcon = null;
            this.dtgLabelTextUnit2.ToolTipText = "";
            this.dtgLabelTextUnit2.UnitTextId = "";
            this.dtgLabelTextUnit2.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit2.VisibleLabel = true;
            this.dtgLabelTextUnit2.VisibleUnit = true;
            this.dtgLabelTextUnit2.WidthLabel = 115;
            this.dtgLabelTextUnit2.WidthUnit = 60;
            this.dtgLabelTextUnit2.WordWrap = true;
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "Lower Limit Alarm:";
            this.dtgLabelTextUnit1.CaptionUnit = "kg";
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit1.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "Lower Limit Alarm:";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 145;
            this.dtgLabelTextUnit1.LeftUnit = 311;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(14, 21);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "TOT_LOLIMITALARM2";
            this.dtgLabelTextUnit1.ObjectNameUnit = "TOT_UNIT2";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.RWA;
            this.dtgLabelTextUnit1.SetPrecision = 2;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(373, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 24;
            this.dtgLabelTextUnit1.Tag = "1";
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit1.TextWidth = 160;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 115;
            this.dtgLabelTextUnit1.WidthUnit = 60;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // cboUnit
            // 
            this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnit.CaptionLabel = "Unit(Totalizer):";
            this.cboUnit.CaptionUnit = null;
            this.cboUnit.ComboWidth = 197;
            this.cboUnit.CycleTimeCombo = ((short)(0));
            this.cboUnit.DataSource = null;
            this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnit.DropDownHeight = 106;
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.DropDownWidth = 100;
            this.cboUnit.Editable = true;
            this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnit.FormatInfo = null;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.IntegralHeight = true;
            this.cboUnit.ItemHeight = 13;
            this.cboUnit.LabelTextId = "Unit(Totalizer):";
            this.cboUnit.LeftCombo = 145;
            this.cboUnit.LeftLabel = 0;
            this.cboUnit.LeftUnit = 348;
            this.cboUnit.Location = new System.Drawing.Point(416, 42);
            this.cboUnit.MaxDropDownItems = 8;
            this.cboUnit.MaxLength = 0;
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.ObjectNameCombo = "TOT_UNIT2";
            this.cboUnit.ObjectNameUnit = "";
            this.cboUnit.RegisterStatusCombo = false;
            this.cboUnit.RegisterStatusUnit = false;
            this.cboUnit.SelectedIndex = -1;
            this.cboUnit.SelectedItem = null;
            this.cboUnit.SelectedValue = null;
            this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.RWA;
            this.cboUnit.ShowIcon = true;
            this.cboUnit.Size = new System.Drawing.Size(365, 21);
            this.cboUnit.Sorted = false;
            this.cboUnit.SuppressResize = true;
            this.cboUnit.TabIndex = 22;
            this.cboUnit.Tag = "1";
            this.cboUnit.ToolTipIcon = null;
            this.cboUnit.ToolTipText = "";
            this.cboUnit.UnitTextId = "";
            this.cboUnit.VisibleLabel = true;
            this.cboUnit.VisibleUnit = true;
            this.cboUnit.WidthLabel = 115;
            this.cboUnit.WidthUnit = 15;
            // 
            // cboFailSafeMode
            // 
            this.cboFailSafeMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFailSafeMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFailSafeMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboFailSafeMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboFailSafeMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboFailSafeMode.CaptionLabel = "Fall Safe Mode:";
            this.cboFailSafeMode.CaptionUnit = null;
            this.cboFailSafeMode.ComboWidth = 197;
            this.cboFailSafeMode.CycleTimeCombo = ((short)(0));
            this.cboFailSafeMode.DataSource = null;
            this.cboFailSafeMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboFailSafeMode.DropDownHeight = 106;
            this.cboFailSafeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFailSafeMode.DropDownWidth = 100;
            this.cboFailSafeMode.Editable = true;
            this.cboFailSafeMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboFailSafeMode.FormatInfo = null;
            this.cboFailSafeMode.FormattingEnabled = true;
            this.cboFailSafeMode.IntegralHeight = true;
            this.cboFailSafeMode.ItemHeight = 13;
            this.cboFailSafeMode.LabelTextId = "Fall Safe Mode:";
            this.cboFailSafeMode.LeftCombo = 145;
            this.cboFailSafeMode.LeftLabel = 0;
            this.cboFailSafeMode.LeftUnit = 348;
            this.cboFailSafeMode.Location = new System.Drawing.Point(416, 70);
            this.cboFailSafeMode.MaxDropDownItems = 8;
            this.cboFailSafeMode.MaxLength = 0;
            this.cboFailSafeMode.Name = "cboFailSafeMode";
            this.cboFailSafeMode.ObjectNameCombo = "TOT_FAILSAFEMODE2";
            this.cboFailSafeMode.ObjectNameUnit = "";
            this.cboFailSafeMode.RegisterStatusCombo = false;
            this.cboFailSafeMode.RegisterStatusUnit = false;
            this.cboFailSafeMode.SelectedIndex = -1;
            this.cboFailSafeMode.SelectedItem = null;
            this.cboFailSafeMode.SelectedValue = null;
            this.cboFailSafeMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.RWA;
            this.cboFailSafeMode.ShowIcon = true;
            this.cboFailSafeMode.Size = new System.Drawing.Size(365, 21);
            this.cboFailSafeMode.Sorted = false;
            this.cboFailSafeMode.SuppressResize = true;
            this.cboFailSafeMode.TabIndex = 21;
            this.cboFailSafeMode.Tag = "1";
            this.cboFailSafeMode.ToolTipIcon = null;
            this.cboFailSafeMode.ToolTipText = "";
            this.cboFailSafeMode.UnitTextId = "";
            this.cboFailSafeMode.VisibleLabel = true;
            this.cboFailSafeMode.VisibleUnit = true;
            this.cboFailSafeMode.WidthLabel = 115;
            this.cboFailSafeMode.WidthUnit = 15;
            // 
            // cboChannel
            // 
            this.cboChannel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboChannel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboChannel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboChannel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboChannel.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboChannel.CaptionLabel = "Channel:";
            this.cboChannel.CaptionUnit = null;
            this.cboChannel.ComboWidth = 197;
            this.cboChannel.CycleTimeCombo = ((short)(0));
            this.cboChannel.DataSource = null;
            this.cboChannel.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboChannel.DropDownHeight = 106;
            this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannel.DropDownWidth = 100;
            this.cboChannel.Editable = true;
            this.cboChannel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboChannel.FormatInfo = null;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.IntegralHeight = true;
            this.cboChannel.ItemHeight = 13;
            this.cboChannel.LabelTextId = "Channel:";
            this.cboChannel.LeftCombo = 145;
            this.cboChannel.LeftLabel = 0;
            this.cboChannel.LeftUnit = 348;
            this.cboChannel.Location = new System.Drawing.Point(416, 18);
            this.cboChannel.MaxDropDownItems = 8;
            this.cboChannel.MaxLength = 0;
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.ObjectNameCombo = "TOT_CHANNEL2";
            this.cboChannel.ObjectNameUnit = "";
            this.cboChannel.RegisterStatusCombo = false;
            this.cboChannel.RegisterStatusUnit = false;
            this.cboChannel.SelectedIndex = -1;
            this.cboChannel.SelectedItem = null;
            this.cboChannel.SelectedValue = null;
            this.cboChannel.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.RWA;
            this.cboChannel.ShowIcon = true;
            this.cboChannel.Size = new System.Drawing.Size(365, 21);
            this.cboChannel.Sorted = false;
            this.cboChannel.SuppressResize = true;
            this.cboChannel.TabIndex = 20;
            this.cboChannel.Tag = "1";
            this.cboChannel.ToolTipIcon = null;
            this.cboChannel.ToolTipText = "";
            this.cboChannel.UnitTextId = "";
            this.cboChannel.VisibleLabel = true;
            this.cboChannel.VisibleUnit = true;
            this.cboChannel.WidthLabel = 115;
            this.cboChannel.WidthUnit = 15;
            // 
            // cboMode
            // 
            this.cboMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboMode.CaptionLabel = "Mode:";
            this.cboMode.CaptionUnit = null;
            this.cboMode.ComboWidth = 197;
            this.cboMode.CycleTimeCombo = ((short)(0));
            this.cboMode.DataSource = null;
            this.cboMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboMode.DropDownHeight = 106;
            this.cboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMode.DropDownWidth = 100;
            this.cboMode.Editable = true;
            this.cboMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboMode.FormatInfo = null;
            this.cboMode.FormattingEnabled = true;
            this.cboMode.IntegralHeight = true;
            this.cboMode.ItemHeight = 13;
            this.cboMode.LabelTextId = "Mode:";
            this.cboMode.LeftCombo = 145;
            this.cboMode.LeftLabel = 0;
            this.cboMode.LeftUnit = 348;
            this.cboMode.Location = new System.Drawing.Point(18, 70);
            this.cboMode.MaxDropDownItems = 8;
            this.cboMode.MaxLength = 0;
            this.cboMode.Name = "cboMode";
            this.cboMode.ObjectNameCombo = "TOT_MODE2";
            this.cboMode.ObjectNameUnit = "";
            this.cboMode.RegisterStatusCombo = false;
            this.cboMode.RegisterStatusUnit = false;
            this.cboMode.SelectedIndex = -1;
            this.cboMode.SelectedItem = null;
            this.cboMode.SelectedValue = null;
            this.cboMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.RWA;
            this.cboMode.ShowIcon = true;
            this.cboMode.Size = new System.Drawing.Size(365, 21);
            this.cboMode.Sorted = false;
            this.cboMode.SuppressResize = true;
            this.cboMode.TabIndex = 19;
            this.cboMode.Tag = "1";
            this.cboMode.ToolTipIcon = null;
            this.cboMode.ToolTipText = "";
            this.cboMode.UnitTextId = "";
            this.cboMode.VisibleLabel = true;
            this.cboMode.VisibleUnit = true;
            this.cboMode.WidthLabel = 115;
            this.cboMode.WidthUnit = 15;
            // 
            // txtFilterTimeConst
            // 
            this.txtFilterTimeConst.AcceptsReturn = false;
            this.txtFilterTimeConst.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFilterTimeConst.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFilterTimeConst.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFilterTimeConst.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFilterTimeConst.AutoSize = true;
            this.txtFilterTimeConst.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFilterTimeConst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFilterTimeConst.CaptionLabel = "Preset Value:";
            this.txtFilterTimeConst.CaptionUnit = "kg";
            this.txtFilterTimeConst.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFilterTimeConst.CycleTimeText = ((short)(0));
            this.txtFilterTimeConst.CycleTimeUnit = ((short)(0));
            this.txtFilterTimeConst.HideSelection = true;
            this.txtFilterTimeConst.LabelTextId = "Preset Value:";
            this.txtFilterTimeConst.LeftLabel = 0;
            this.txtFilterTimeConst.LeftText = 145;
            this.txtFilterTimeConst.LeftUnit = 311;
            this.txtFilterTimeConst.Lines = new string[0];
            this.txtFilterTimeConst.Location = new System.Drawing.Point(18, 98);
            this.txtFilterTimeConst.MaxLength = 32767;
            this.txtFilterTimeConst.MaxLimt = "";
            this.txtFilterTimeConst.MinLimt = "";
            this.txtFilterTimeConst.Multiline = false;
            this.txtFilterTimeConst.Name = "txtFilterTimeConst";
            this.txtFilterTimeConst.ObjectNameDispVal = "";
            this.txtFilterTimeConst.ObjectNameText = "TOT_PRESETVALUE2";
            this.txtFilterTimeConst.ObjectNameUnit = "TOT_UNIT2";
            this.txtFilterTimeConst.PasswordChar = '\0';
            this.txtFilterTimeConst.ReadOnly = false;
            this.txtFilterTimeConst.RegisterStatusText = false;
            this.txtFilterTimeConst.RegisterStatusUnit = false;
            this.txtFilterTimeConst.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFilterTimeConst.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.RWA;
            this.txtFilterTimeConst.SetPrecision = 2;
            this.txtFilterTimeConst.ShowIcon = true;
            this.txtFilterTimeConst.Size = new System.Drawing.Size(373, 20);
            this.txtFilterTimeConst.SuppressResize = true;
            this.txtFilterTimeConst.TabIndex = 18;
            this.txtFilterTimeConst.Tag = "1";
            this.txtFilterTimeConst.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtFilterTimeConst.TextWidth = 160;
            this.txtFilterTimeConst.ToolTipIcon = null;
            this.txtFilterTimeConst.ToolTipText = "";
            this.txtFilterTimeConst.UnitTextId = "s";
            this.txtFilterTimeConst.UseSystemPasswordChar = false;
            this.txtFilterTimeConst.VisibleLabel = true;
            this.txtFilterTimeConst.VisibleUnit = true;
            this.txtFilterTimeConst.WidthLabel = 115;
            this.txtFilterTimeConst.WidthUnit = 60;
            this.txtFilterTimeConst.WordWrap = true;
            // 
            // txtTag
            // 
            this.txtTag.AcceptsReturn = false;
            this.txtTag.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTag.AutoSize = true;
            this.txtTag.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTag.CaptionLabel = "TAG:";
            this.txtTag.CaptionUnit = "";
            this.txtTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTag.CycleTimeText = ((short)(0));
            this.txtTag.CycleTimeUnit = ((short)(0));
            this.txtTag.HideSelection = true;
            this.txtTag.LabelTextId = "DTM_PARAM_TAG";
            this.txtTag.LeftLabel = 0;
            this.txtTag.LeftText = 145;
            this.txtTag.LeftUnit = 311;
            this.txtTag.Lines = new string[0];
            this.txtTag.Location = new System.Drawing.Point(18, 43);
            this.txtTag.MaxLength = 32767;
            this.txtTag.MaxLimt = "";
            this.txtTag.MinLimt = "";
            this.txtTag.Multiline = false;
            this.txtTag.Name = "txtTag";
            this.txtTag.ObjectNameDispVal = "";
            this.txtTag.ObjectNameText = "TOT_TAG2";
            this.txtTag.ObjectNameUnit = "";
            this.txtTag.PasswordChar = '\0';
            this.txtTag.ReadOnly = false;
            this.txtTag.RegisterStatusText = false;
            this.txtTag.RegisterStatusUnit = false;
            this.txtTag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTag.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.RWA;
            this.txtTag.SetPrecision = 2;
            this.txtTag.ShowIcon = true;
            this.txtTag.Size = new System.Drawing.Size(362, 20);
            this.txtTag.SuppressResize = true;
            this.txtTag.TabIndex = 17;
            this.txtTag.Tag = "1";
            this.txtTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTag.TextWidth = 160;
            this.txtTag.ToolTipIcon = null;
            this.txtTag.ToolTipText = "";
            this.txtTag.UnitTextId = "";
            this.txtTag.UseSystemPasswordChar = false;
            this.txtTag.VisibleLabel = true;
            this.txtTag.VisibleUnit = true;
            this.txtTag.WidthLabel = 115;
            this.txtTag.WidthUnit = 50;
            this.txtTag.WordWrap = true;
            // 
            // txtStaticRevisionNo
            // 
            this.txtStaticRevisionNo.AcceptsReturn = false;
            this.txtStaticRevisionNo.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticRevisionNo.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticRevisionNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStaticRevisionNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStaticRevisionNo.AutoSize = true;
            this.txtStaticRevisionNo.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStaticRevisionNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStaticRevisionNo.CaptionLabel = "Static Revision No.:";
            this.txtStaticRevisionNo.CaptionUnit = "";
            this.txtStaticRevisionNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStaticRevisionNo.CycleTimeText = ((short)(0));
            this.txtStaticRevisionNo.CycleTimeUnit = ((short)(0));
            this.txtStaticRevisionNo.HideSelection = true;
            this.txtStaticRevisionNo.LabelTextId = "DTM_PARAM_STATICREVISIONNO";
            this.txtStaticRevisionNo.LeftLabel = 0;
            this.txtStaticRevisionNo.LeftText = 145;
            this.txtStaticRevisionNo.LeftUnit = 311;
            this.txtStaticRevisionNo.Lines = new string[0];
            this.txtStaticRevisionNo.Location = new System.Drawing.Point(18, 17);
            this.txtStaticRevisionNo.MaxLength = 32767;
            this.txtStaticRevisionNo.MaxLimt = "";
            this.txtStaticRevisionNo.MinLimt = "";
            this.txtStaticRevisionNo.Multiline = false;
            this.txtStaticRevisionNo.Name = "txtStaticRevisionNo";
            this.txtStaticRevisionNo.ObjectNameDispVal = "";
            this.txtStaticRevisionNo.ObjectNameText = "TOT_REV2";
            this.txtStaticRevisionNo.ObjectNameUnit = "";
            this.txtStaticRevisionNo.PasswordChar = '\0';
            this.txtStaticRevisionNo.ReadOnly = false;
            this.txtStaticRevisionNo.RegisterStatusText = false;
            this.txtStaticRevisionNo.RegisterStatusUnit = false;
            this.txtStaticRevisionNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStaticRevisionNo.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.RWA;
            this.txtStaticRevisionNo.SetPrecision = 2;
            this.txtStaticRevisionNo.ShowIcon = true;
            this.txtStaticRevisionNo.Size = new System.Drawing.Size(362, 20);
            this.txtStaticRevisionNo.SuppressResize = true;
            this.txtStaticRevisionNo.TabIndex = 16;
            this.txtStaticRevisionNo.Tag = "1";
            this.txtStaticRevisionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStaticRevisionNo.TextWidth = 160;
            this.txtStaticRevisionNo.ToolTipIcon = null;
            this.txtStaticRevisionNo.ToolTipText = "";
            this.txtStaticRevisionNo.UnitTextId = "";
            this.txtStaticRevisionNo.UseSystemPasswordChar = false;
            this.txtStaticRevisionNo.VisibleLabel = true;
            this.txtStaticRevisionNo.VisibleUnit = true;
            this.txtStaticRevisionNo.WidthLabel = 115;
            this.txtStaticRevisionNo.WidthUnit = 50;
            this.txtStaticRevisionNo.WordWrap = true;
            // 
            // TotalizerBlock2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "TotalizerBlock2";
            this.Size = new System.Drawing.Size(1042, 468);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
