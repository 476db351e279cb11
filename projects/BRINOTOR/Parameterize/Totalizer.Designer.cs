namespace BRINOTOR.Src.Parameterize
{
    partial class Totalizer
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

        private void InitializeComponent()
        {
            this.grpOperation = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnResetAllTotalizer = new System.Windows.Forms.Button();
            this.lblAllTotalizer = new System.Windows.Forms.Label();
            this.grpBatching = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAutoLagCorrQuantity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBatchLagCorrTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboBatchLagCorrMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtLagCorrQuantity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBatchAutoLogCorrFactor = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSetProcessValue = new System.Windows.Forms.Button();
            this.txtCurrentBatchCounts = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnResetCurrentBatch = new System.Windows.Forms.Button();
            this.lblPresetBatchUnit = new System.Windows.Forms.Label();
            this.txtBatchProcessValueMass = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbBatchProcessValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnStartBatching = new System.Windows.Forms.Button();
            this.btnResetBatchProcessValue = new System.Windows.Forms.Button();
            this.txtCurrentBatchTotal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnStopBatching = new System.Windows.Forms.Button();
            this.btnResetAllVolumnTotalizer = new System.Windows.Forms.Button();
            this.btnResetAllMassTotalizer = new System.Windows.Forms.Button();
            this.lblAllMassTotalizer = new System.Windows.Forms.Label();
            this.lblAllVolumeTotalizer = new System.Windows.Forms.Label();
            this.grpTotalizer = new System.Windows.Forms.GroupBox();
            this.btnResetVolumeflowRev = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnResetVolumeflowFwd = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnResetMassflowRev = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnResetMassflowFwd = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.dtgLabelTextUnit2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.label8 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtgLabelTextUnit5 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.button4 = new System.Windows.Forms.Button();
            this.dtgLabelTextUnit4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOperation.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grpBatching.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpTotalizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOperation
            // 
            this.grpOperation.Controls.Add(this.groupBox5);
            this.grpOperation.Controls.Add(this.grpBatching);
            this.grpOperation.Controls.Add(this.btnResetAllVolumnTotalizer);
            this.grpOperation.Controls.Add(this.btnResetAllMassTotalizer);
            this.grpOperation.Controls.Add(this.lblAllMassTotalizer);
            this.grpOperation.Controls.Add(this.lblAllVolumeTotalizer);
            this.grpOperation.Controls.Add(this.grpTotalizer);
            this.grpOperation.Location = new System.Drawing.Point(12, 7);
            this.grpOperation.Name = "grpOperation";
            this.grpOperation.Size = new System.Drawing.Size(742, 658);
            this.grpOperation.TabIndex = 2;
            this.grpOperation.TabStop = false;
            this.grpOperation.Text = "Totalizer";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnResetAllTotalizer);
            this.groupBox5.Controls.Add(this.lblAllTotalizer);
            this.groupBox5.Location = new System.Drawing.Point(13, 27);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(720, 64);
            this.groupBox5.TabIndex = 29;
            this.groupBox5.TabStop = false;
            // 
            // btnResetAllTotalizer
            // 
            this.btnResetAllTotalizer.Location = new System.Drawing.Point(176, 24);
            this.btnResetAllTotalizer.Name = "btnResetAllTotalizer";
            this.btnResetAllTotalizer.Size = new System.Drawing.Size(148, 23);
            this.btnResetAllTotalizer.TabIndex = 20;
            this.btnResetAllTotalizer.Text = "Reset";
            this.btnResetAllTotalizer.UseVisualStyleBackColor = true;
            this.btnResetAllTotalizer.Click += new System.EventHandler(this.BtnResetAllTotalizerClick);
            // 
            // lblAllTotalizer
            // 
            this.lblAllTotalizer.AutoSize = true;
            this.lblAllTotalizer.Location = new System.Drawing.Point(13, 30);
            this.lblAllTotalizer.Name = "lblAllTotalizer";
            this.lblAllTotalizer.Size = new System.Drawing.Size(61, 13);
            this.lblAllTotalizer.TabIndex = 17;
            this.lblAllTotalizer.Text = "All Totalizer";
            // 
            // grpBatching
            // 
            this.grpBatching.Controls.Add(this.groupBox1);
            this.grpBatching.Controls.Add(this.groupBox4);
            this.grpBatching.Controls.Add(this.groupBox2);
            this.grpBatching.Controls.Add(this.groupBox3);
            this.grpBatching.Location = new System.Drawing.Point(14, 258);
            this.grpBatching.Name = "grpBatching";
            this.grpBatching.Size = new System.Drawing.Size(720, 390);
            this.grpBatching.TabIndex = 28;
            this.grpBatching.TabStop = false;
            this.grpBatching.Text = "FillMass";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtAutoLagCorrQuantity);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtBatchLagCorrTime);
            this.groupBox1.Controls.Add(this.cboBatchLagCorrMode);
            this.groupBox1.Controls.Add(this.txtLagCorrQuantity);
            this.groupBox1.Controls.Add(this.txtBatchAutoLogCorrFactor);
            this.groupBox1.Location = new System.Drawing.Point(12, 273);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 106);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lag Correction";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(639, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 64;
            this.label9.Text = "ugal";
            // 
            // txtAutoLagCorrQuantity
            // 
            this.txtAutoLagCorrQuantity.AcceptsReturn = false;
            this.txtAutoLagCorrQuantity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAutoLagCorrQuantity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAutoLagCorrQuantity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAutoLagCorrQuantity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAutoLagCorrQuantity.AutoSize = true;
            this.txtAutoLagCorrQuantity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAutoLagCorrQuantity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAutoLagCorrQuantity.CaptionLabel = "Auto. Lag Corr.Quantity";
            this.txtAutoLagCorrQuantity.CaptionUnit = "";
            this.txtAutoLagCorrQuantity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAutoLagCorrQuantity.CycleTimeText = 0;
            this.txtAutoLagCorrQuantity.CycleTimeUnit = 0;
            this.txtAutoLagCorrQuantity.HideSelection = true;
            this.txtAutoLagCorrQuantity.LabelTextId = "AUTOLOGCORRQUANTITY";
            this.txtAutoLagCorrQuantity.LeftLabel = 0;
            this.txtAutoLagCorrQuantity.LeftText = 190;
            this.txtAutoLagCorrQuantity.LeftUnit = 281;
            this.txtAutoLagCorrQuantity.Lines = new string[0];
            this.txtAutoLagCorrQuantity.Location = new System.Drawing.Point(9, 75);
            this.txtAutoLagCorrQuantity.MaxLength = 32767;
            this.txtAutoLagCorrQuantity.MaxLimt = "";
            this.txtAutoLagCorrQuantity.MinLimt = "";
            this.txtAutoLagCorrQuantity.Multiline = false;
            this.txtAutoLagCorrQuantity.Name = "txtAutoLagCorrQuantity";
            this.txtAutoLagCorrQuantity.ObjectNameDispVal = "";
            this.txtAutoLagCorrQuantity.ObjectNameText = "Totalizer_totBatchAutoLagCorrQuantity";
            this.txtAutoLagCorrQuantity.ObjectNameUnit = "";
            this.txtAutoLagCorrQuantity.PasswordChar = '\0';
            this.txtAutoLagCorrQuantity.ReadOnly = false;
            this.txtAutoLagCorrQuantity.RegisterStatusText = false;
            this.txtAutoLagCorrQuantity.RegisterStatusUnit = false;
            this.txtAutoLagCorrQuantity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAutoLagCorrQuantity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtAutoLagCorrQuantity.SetPrecision = 3;
            this.txtAutoLagCorrQuantity.ShowIcon = true;
            this.txtAutoLagCorrQuantity.Size = new System.Drawing.Size(282, 20);
            this.txtAutoLagCorrQuantity.SuppressResize = true;
            this.txtAutoLagCorrQuantity.TabIndex = 58;
            this.txtAutoLagCorrQuantity.Tag = "1";
            this.txtAutoLagCorrQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAutoLagCorrQuantity.TextWidth = 85;
            this.txtAutoLagCorrQuantity.ToolTipIcon = null;
            this.txtAutoLagCorrQuantity.ToolTipText = "";
            this.txtAutoLagCorrQuantity.UnitTextId = "";
            this.txtAutoLagCorrQuantity.UseSystemPasswordChar = false;
            this.txtAutoLagCorrQuantity.VisibleLabel = true;
            this.txtAutoLagCorrQuantity.VisibleUnit = true;
            this.txtAutoLagCorrQuantity.WidthLabel = 160;
            this.txtAutoLagCorrQuantity.WidthUnit = 0;
            this.txtAutoLagCorrQuantity.WordWrap = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(292, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 63;
            this.label6.Text = "ugal";
            // 
            // txtBatchLagCorrTime
            // 
            this.txtBatchLagCorrTime.AcceptsReturn = false;
            this.txtBatchLagCorrTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchLagCorrTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchLagCorrTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBatchLagCorrTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBatchLagCorrTime.AutoSize = true;
            this.txtBatchLagCorrTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBatchLagCorrTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBatchLagCorrTime.CaptionLabel = "Batch Lag Correction Time";
            this.txtBatchLagCorrTime.CaptionUnit = "sec";
            this.txtBatchLagCorrTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBatchLagCorrTime.CycleTimeText = 0;
            this.txtBatchLagCorrTime.CycleTimeUnit = 0;
            this.txtBatchLagCorrTime.HideSelection = true;
            this.txtBatchLagCorrTime.LabelTextId = "BATCHLAGCORRECTIONTIME";
            this.txtBatchLagCorrTime.LeftLabel = 0;
            this.txtBatchLagCorrTime.LeftText = 190;
            this.txtBatchLagCorrTime.LeftUnit = 281;
            this.txtBatchLagCorrTime.Lines = new string[0];
            this.txtBatchLagCorrTime.Location = new System.Drawing.Point(9, 49);
            this.txtBatchLagCorrTime.MaxLength = 32767;
            this.txtBatchLagCorrTime.MaxLimt = "";
            this.txtBatchLagCorrTime.MinLimt = "";
            this.txtBatchLagCorrTime.Multiline = false;
            this.txtBatchLagCorrTime.Name = "txtBatchLagCorrTime";
            this.txtBatchLagCorrTime.ObjectNameDispVal = "";
            this.txtBatchLagCorrTime.ObjectNameText = "Totalizer_totBatchLagCorrTime";
            this.txtBatchLagCorrTime.ObjectNameUnit = "";
            this.txtBatchLagCorrTime.PasswordChar = '\0';
            this.txtBatchLagCorrTime.ReadOnly = false;
            this.txtBatchLagCorrTime.RegisterStatusText = false;
            this.txtBatchLagCorrTime.RegisterStatusUnit = false;
            this.txtBatchLagCorrTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBatchLagCorrTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtBatchLagCorrTime.SetPrecision = 1;
            this.txtBatchLagCorrTime.ShowIcon = true;
            this.txtBatchLagCorrTime.Size = new System.Drawing.Size(331, 20);
            this.txtBatchLagCorrTime.SuppressResize = true;
            this.txtBatchLagCorrTime.TabIndex = 60;
            this.txtBatchLagCorrTime.Tag = "1";
            this.txtBatchLagCorrTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBatchLagCorrTime.TextWidth = 85;
            this.txtBatchLagCorrTime.ToolTipIcon = null;
            this.txtBatchLagCorrTime.ToolTipText = "0.1...10.0";
            this.txtBatchLagCorrTime.UnitTextId = "sec";
            this.txtBatchLagCorrTime.UseSystemPasswordChar = false;
            this.txtBatchLagCorrTime.VisibleLabel = true;
            this.txtBatchLagCorrTime.VisibleUnit = true;
            this.txtBatchLagCorrTime.WidthLabel = 160;
            this.txtBatchLagCorrTime.WidthUnit = 50;
            this.txtBatchLagCorrTime.WordWrap = true;
            // 
            // cboBatchLagCorrMode
            // 
            this.cboBatchLagCorrMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboBatchLagCorrMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboBatchLagCorrMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboBatchLagCorrMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboBatchLagCorrMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboBatchLagCorrMode.CaptionLabel = "Mode";
            this.cboBatchLagCorrMode.CaptionUnit = null;
            this.cboBatchLagCorrMode.ComboWidth = 246;
            this.cboBatchLagCorrMode.CycleTimeCombo = 0;
            this.cboBatchLagCorrMode.DataSource = null;
            this.cboBatchLagCorrMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboBatchLagCorrMode.DropDownHeight = 106;
            this.cboBatchLagCorrMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBatchLagCorrMode.DropDownWidth = 100;
            this.cboBatchLagCorrMode.Editable = true;
            this.cboBatchLagCorrMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboBatchLagCorrMode.FormatInfo = null;
            this.cboBatchLagCorrMode.FormattingEnabled = true;
            this.cboBatchLagCorrMode.IntegralHeight = true;
            this.cboBatchLagCorrMode.ItemHeight = 13;
            this.cboBatchLagCorrMode.LabelTextId = "Mode";
            this.cboBatchLagCorrMode.LeftCombo = 190;
            this.cboBatchLagCorrMode.LeftLabel = 0;
            this.cboBatchLagCorrMode.LeftUnit = 442;
            this.cboBatchLagCorrMode.Location = new System.Drawing.Point(9, 22);
            this.cboBatchLagCorrMode.MaxDropDownItems = 8;
            this.cboBatchLagCorrMode.MaxLength = 0;
            this.cboBatchLagCorrMode.Name = "cboBatchLagCorrMode";
            this.cboBatchLagCorrMode.ObjectNameCombo = "totalizer_totBatchLagCorrMode";
            this.cboBatchLagCorrMode.ObjectNameUnit = "";
            this.cboBatchLagCorrMode.RegisterStatusCombo = false;
            this.cboBatchLagCorrMode.RegisterStatusUnit = false;
            this.cboBatchLagCorrMode.SelectedIndex = -1;
            this.cboBatchLagCorrMode.SelectedItem = null;
            this.cboBatchLagCorrMode.SelectedValue = null;
            this.cboBatchLagCorrMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboBatchLagCorrMode.ShowIcon = true;
            this.cboBatchLagCorrMode.Size = new System.Drawing.Size(447, 21);
            this.cboBatchLagCorrMode.Sorted = false;
            this.cboBatchLagCorrMode.SuppressResize = true;
            this.cboBatchLagCorrMode.TabIndex = 57;
            this.cboBatchLagCorrMode.Tag = "1";
            this.cboBatchLagCorrMode.ToolTipIcon = null;
            this.cboBatchLagCorrMode.ToolTipText = "";
            this.cboBatchLagCorrMode.UnitTextId = "";
            this.cboBatchLagCorrMode.VisibleLabel = true;
            this.cboBatchLagCorrMode.VisibleUnit = true;
            this.cboBatchLagCorrMode.WidthLabel = 160;
            this.cboBatchLagCorrMode.WidthUnit = 5;
            // 
            // txtLagCorrQuantity
            // 
            this.txtLagCorrQuantity.AcceptsReturn = false;
            this.txtLagCorrQuantity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLagCorrQuantity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLagCorrQuantity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLagCorrQuantity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLagCorrQuantity.AutoSize = true;
            this.txtLagCorrQuantity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLagCorrQuantity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLagCorrQuantity.CaptionLabel = "Lag Corr.Quantity";
            this.txtLagCorrQuantity.CaptionUnit = "";
            this.txtLagCorrQuantity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLagCorrQuantity.CycleTimeText = 0;
            this.txtLagCorrQuantity.CycleTimeUnit = 0;
            this.txtLagCorrQuantity.HideSelection = true;
            this.txtLagCorrQuantity.LabelTextId = "LAGCORRQUANTITY";
            this.txtLagCorrQuantity.LeftLabel = 0;
            this.txtLagCorrQuantity.LeftText = 190;
            this.txtLagCorrQuantity.LeftUnit = 281;
            this.txtLagCorrQuantity.Lines = new string[0];
            this.txtLagCorrQuantity.Location = new System.Drawing.Point(359, 49);
            this.txtLagCorrQuantity.MaxLength = 32767;
            this.txtLagCorrQuantity.MaxLimt = "";
            this.txtLagCorrQuantity.MinLimt = "";
            this.txtLagCorrQuantity.Multiline = false;
            this.txtLagCorrQuantity.Name = "txtLagCorrQuantity";
            this.txtLagCorrQuantity.ObjectNameDispVal = "";
            this.txtLagCorrQuantity.ObjectNameText = "Totalizer_totBatchLagCorrQuantity";
            this.txtLagCorrQuantity.ObjectNameUnit = "";
            this.txtLagCorrQuantity.PasswordChar = '\0';
            this.txtLagCorrQuantity.ReadOnly = false;
            this.txtLagCorrQuantity.RegisterStatusText = false;
            this.txtLagCorrQuantity.RegisterStatusUnit = false;
            this.txtLagCorrQuantity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLagCorrQuantity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtLagCorrQuantity.SetPrecision = 2;
            this.txtLagCorrQuantity.ShowIcon = true;
            this.txtLagCorrQuantity.Size = new System.Drawing.Size(283, 20);
            this.txtLagCorrQuantity.SuppressResize = true;
            this.txtLagCorrQuantity.TabIndex = 55;
            this.txtLagCorrQuantity.Tag = "1";
            this.txtLagCorrQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLagCorrQuantity.TextWidth = 85;
            this.txtLagCorrQuantity.ToolTipIcon = null;
            this.txtLagCorrQuantity.ToolTipText = "0...100";
            this.txtLagCorrQuantity.UnitTextId = "";
            this.txtLagCorrQuantity.UseSystemPasswordChar = false;
            this.txtLagCorrQuantity.VisibleLabel = true;
            this.txtLagCorrQuantity.VisibleUnit = true;
            this.txtLagCorrQuantity.WidthLabel = 160;
            this.txtLagCorrQuantity.WidthUnit = 0;
            this.txtLagCorrQuantity.WordWrap = true;
            // 
            // txtBatchAutoLogCorrFactor
            // 
            this.txtBatchAutoLogCorrFactor.AcceptsReturn = false;
            this.txtBatchAutoLogCorrFactor.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchAutoLogCorrFactor.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchAutoLogCorrFactor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBatchAutoLogCorrFactor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBatchAutoLogCorrFactor.AutoSize = true;
            this.txtBatchAutoLogCorrFactor.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBatchAutoLogCorrFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBatchAutoLogCorrFactor.CaptionLabel = "Batch Auto. Lag Corr. Factor:";
            this.txtBatchAutoLogCorrFactor.CaptionUnit = "";
            this.txtBatchAutoLogCorrFactor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBatchAutoLogCorrFactor.CycleTimeText = 0;
            this.txtBatchAutoLogCorrFactor.CycleTimeUnit = 0;
            this.txtBatchAutoLogCorrFactor.HideSelection = true;
            this.txtBatchAutoLogCorrFactor.LabelTextId = "BATCHAUTOLOGCORRFACTOR";
            this.txtBatchAutoLogCorrFactor.LeftLabel = 0;
            this.txtBatchAutoLogCorrFactor.LeftText = 190;
            this.txtBatchAutoLogCorrFactor.LeftUnit = 281;
            this.txtBatchAutoLogCorrFactor.Lines = new string[0];
            this.txtBatchAutoLogCorrFactor.Location = new System.Drawing.Point(359, 23);
            this.txtBatchAutoLogCorrFactor.MaxLength = 32767;
            this.txtBatchAutoLogCorrFactor.MaxLimt = "";
            this.txtBatchAutoLogCorrFactor.MinLimt = "";
            this.txtBatchAutoLogCorrFactor.Multiline = false;
            this.txtBatchAutoLogCorrFactor.Name = "txtBatchAutoLogCorrFactor";
            this.txtBatchAutoLogCorrFactor.ObjectNameDispVal = "";
            this.txtBatchAutoLogCorrFactor.ObjectNameText = "totalizer_totBatchAutoLagCorrFactor";
            this.txtBatchAutoLogCorrFactor.ObjectNameUnit = "";
            this.txtBatchAutoLogCorrFactor.PasswordChar = '\0';
            this.txtBatchAutoLogCorrFactor.ReadOnly = false;
            this.txtBatchAutoLogCorrFactor.RegisterStatusText = false;
            this.txtBatchAutoLogCorrFactor.RegisterStatusUnit = false;
            this.txtBatchAutoLogCorrFactor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBatchAutoLogCorrFactor.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtBatchAutoLogCorrFactor.SetPrecision = 1;
            this.txtBatchAutoLogCorrFactor.ShowIcon = true;
            this.txtBatchAutoLogCorrFactor.Size = new System.Drawing.Size(331, 20);
            this.txtBatchAutoLogCorrFactor.SuppressResize = true;
            this.txtBatchAutoLogCorrFactor.TabIndex = 59;
            this.txtBatchAutoLogCorrFactor.Tag = "1";
            this.txtBatchAutoLogCorrFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBatchAutoLogCorrFactor.TextWidth = 85;
            this.txtBatchAutoLogCorrFactor.ToolTipIcon = null;
            this.txtBatchAutoLogCorrFactor.ToolTipText = "0.0...1.0";
            this.txtBatchAutoLogCorrFactor.UnitTextId = "";
            this.txtBatchAutoLogCorrFactor.UseSystemPasswordChar = false;
            this.txtBatchAutoLogCorrFactor.VisibleLabel = true;
            this.txtBatchAutoLogCorrFactor.VisibleUnit = true;
            this.txtBatchAutoLogCorrFactor.WidthLabel = 160;
            this.txtBatchAutoLogCorrFactor.WidthUnit = 50;
            this.txtBatchAutoLogCorrFactor.WordWrap = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.btnSetProcessValue);
            this.groupBox4.Controls.Add(this.txtCurrentBatchCounts);
            this.groupBox4.Controls.Add(this.btnResetCurrentBatch);
            this.groupBox4.Controls.Add(this.lblPresetBatchUnit);
            this.groupBox4.Controls.Add(this.txtBatchProcessValueMass);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(12, 85);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(700, 78);
            this.groupBox4.TabIndex = 65;
            this.groupBox4.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(279, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 63;
            this.label5.Text = "ugal";
            // 
            // btnSetProcessValue
            // 
            this.btnSetProcessValue.Location = new System.Drawing.Point(359, 18);
            this.btnSetProcessValue.Name = "btnSetProcessValue";
            this.btnSetProcessValue.Size = new System.Drawing.Size(148, 23);
            this.btnSetProcessValue.TabIndex = 48;
            this.btnSetProcessValue.Text = "Set";
            this.btnSetProcessValue.UseVisualStyleBackColor = true;
            this.btnSetProcessValue.Click += new System.EventHandler(this.btnSetProcessValue_Click_1);
            // 
            // txtCurrentBatchCounts
            // 
            this.txtCurrentBatchCounts.AcceptsReturn = false;
            this.txtCurrentBatchCounts.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchCounts.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchCounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentBatchCounts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentBatchCounts.AutoSize = true;
            this.txtCurrentBatchCounts.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentBatchCounts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentBatchCounts.CaptionLabel = "Current Batch Total";
            this.txtCurrentBatchCounts.CaptionUnit = "";
            this.txtCurrentBatchCounts.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentBatchCounts.CycleTimeText = 10;
            this.txtCurrentBatchCounts.CycleTimeUnit = 0;
            this.txtCurrentBatchCounts.HideSelection = true;
            this.txtCurrentBatchCounts.LabelTextId = "CURRENTBATCHTOTAL";
            this.txtCurrentBatchCounts.LeftLabel = 0;
            this.txtCurrentBatchCounts.LeftText = 190;
            this.txtCurrentBatchCounts.LeftUnit = 261;
            this.txtCurrentBatchCounts.Lines = new string[0];
            this.txtCurrentBatchCounts.Location = new System.Drawing.Point(13, 47);
            this.txtCurrentBatchCounts.MaxLength = 32767;
            this.txtCurrentBatchCounts.MaxLimt = "";
            this.txtCurrentBatchCounts.MinLimt = "";
            this.txtCurrentBatchCounts.Multiline = false;
            this.txtCurrentBatchCounts.Name = "txtCurrentBatchCounts";
            this.txtCurrentBatchCounts.ObjectNameDispVal = "";
            this.txtCurrentBatchCounts.ObjectNameText = "totalizer_totBatchCurrentDisp";
            this.txtCurrentBatchCounts.ObjectNameUnit = "";
            this.txtCurrentBatchCounts.PasswordChar = '\0';
            this.txtCurrentBatchCounts.ReadOnly = false;
            this.txtCurrentBatchCounts.RegisterStatusText = false;
            this.txtCurrentBatchCounts.RegisterStatusUnit = false;
            this.txtCurrentBatchCounts.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentBatchCounts.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCurrentBatchCounts.SetPrecision = 0;
            this.txtCurrentBatchCounts.ShowIcon = true;
            this.txtCurrentBatchCounts.Size = new System.Drawing.Size(277, 20);
            this.txtCurrentBatchCounts.SuppressResize = true;
            this.txtCurrentBatchCounts.TabIndex = 52;
            this.txtCurrentBatchCounts.Tag = "1";
            this.txtCurrentBatchCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentBatchCounts.TextWidth = 65;
            this.txtCurrentBatchCounts.ToolTipIcon = null;
            this.txtCurrentBatchCounts.ToolTipText = "";
            this.txtCurrentBatchCounts.UnitTextId = "";
            this.txtCurrentBatchCounts.UseSystemPasswordChar = false;
            this.txtCurrentBatchCounts.VisibleLabel = true;
            this.txtCurrentBatchCounts.VisibleUnit = true;
            this.txtCurrentBatchCounts.WidthLabel = 160;
            this.txtCurrentBatchCounts.WidthUnit = 15;
            this.txtCurrentBatchCounts.WordWrap = true;
            // 
            // btnResetCurrentBatch
            // 
            this.btnResetCurrentBatch.Location = new System.Drawing.Point(359, 47);
            this.btnResetCurrentBatch.Name = "btnResetCurrentBatch";
            this.btnResetCurrentBatch.Size = new System.Drawing.Size(148, 23);
            this.btnResetCurrentBatch.TabIndex = 56;
            this.btnResetCurrentBatch.Text = "Reset Cur.Batch Tot.";
            this.btnResetCurrentBatch.UseVisualStyleBackColor = true;
            this.btnResetCurrentBatch.Click += new System.EventHandler(this.btnResetCurrentBatch_Click_1);
            // 
            // lblPresetBatchUnit
            // 
            this.lblPresetBatchUnit.AutoSize = true;
            this.lblPresetBatchUnit.Location = new System.Drawing.Point(279, 22);
            this.lblPresetBatchUnit.Name = "lblPresetBatchUnit";
            this.lblPresetBatchUnit.Size = new System.Drawing.Size(27, 13);
            this.lblPresetBatchUnit.TabIndex = 62;
            this.lblPresetBatchUnit.Text = "ugal";
            // 
            // txtBatchProcessValueMass
            // 
            this.txtBatchProcessValueMass.AcceptsReturn = false;
            this.txtBatchProcessValueMass.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchProcessValueMass.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchProcessValueMass.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBatchProcessValueMass.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBatchProcessValueMass.AutoSize = true;
            this.txtBatchProcessValueMass.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBatchProcessValueMass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBatchProcessValueMass.CaptionLabel = null;
            this.txtBatchProcessValueMass.CaptionUnit = null;
            this.txtBatchProcessValueMass.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBatchProcessValueMass.CycleTimeText = 0;
            this.txtBatchProcessValueMass.CycleTimeUnit = 0;
            this.txtBatchProcessValueMass.HideSelection = true;
            this.txtBatchProcessValueMass.LabelTextId = "";
            this.txtBatchProcessValueMass.LeftLabel = 0;
            this.txtBatchProcessValueMass.LeftText = 30;
            this.txtBatchProcessValueMass.LeftUnit = 101;
            this.txtBatchProcessValueMass.Lines = new string[0];
            this.txtBatchProcessValueMass.Location = new System.Drawing.Point(174, 18);
            this.txtBatchProcessValueMass.MaxLength = 32767;
            this.txtBatchProcessValueMass.MaxLimt = "";
            this.txtBatchProcessValueMass.MinLimt = "";
            this.txtBatchProcessValueMass.Multiline = false;
            this.txtBatchProcessValueMass.Name = "txtBatchProcessValueMass";
            this.txtBatchProcessValueMass.ObjectNameDispVal = "";
            this.txtBatchProcessValueMass.ObjectNameText = "totalizer_totBatchPresetTarget";
            this.txtBatchProcessValueMass.ObjectNameUnit = "";
            this.txtBatchProcessValueMass.PasswordChar = '\0';
            this.txtBatchProcessValueMass.ReadOnly = false;
            this.txtBatchProcessValueMass.RegisterStatusText = false;
            this.txtBatchProcessValueMass.RegisterStatusUnit = false;
            this.txtBatchProcessValueMass.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBatchProcessValueMass.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtBatchProcessValueMass.SetPrecision = 2;
            this.txtBatchProcessValueMass.ShowIcon = true;
            this.txtBatchProcessValueMass.Size = new System.Drawing.Size(99, 20);
            this.txtBatchProcessValueMass.SuppressResize = true;
            this.txtBatchProcessValueMass.TabIndex = 49;
            this.txtBatchProcessValueMass.Tag = "1";
            this.txtBatchProcessValueMass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBatchProcessValueMass.TextWidth = 65;
            this.txtBatchProcessValueMass.ToolTipIcon = null;
            this.txtBatchProcessValueMass.ToolTipText = "";
            this.txtBatchProcessValueMass.UnitTextId = "";
            this.txtBatchProcessValueMass.UseSystemPasswordChar = false;
            this.txtBatchProcessValueMass.VisibleLabel = true;
            this.txtBatchProcessValueMass.VisibleUnit = true;
            this.txtBatchProcessValueMass.WidthLabel = 0;
            this.txtBatchProcessValueMass.WidthUnit = 0;
            this.txtBatchProcessValueMass.WordWrap = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Preset Batch Total.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbBatchProcessValue);
            this.groupBox2.Location = new System.Drawing.Point(12, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(701, 61);
            this.groupBox2.TabIndex = 64;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mode";
            // 
            // cmbBatchProcessValue
            // 
            this.cmbBatchProcessValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBatchProcessValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBatchProcessValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbBatchProcessValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbBatchProcessValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbBatchProcessValue.CaptionLabel = "Batch Process Value";
            this.cmbBatchProcessValue.CaptionUnit = null;
            this.cmbBatchProcessValue.ComboWidth = 180;
            this.cmbBatchProcessValue.CycleTimeCombo = 0;
            this.cmbBatchProcessValue.DataSource = null;
            this.cmbBatchProcessValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbBatchProcessValue.DropDownHeight = 106;
            this.cmbBatchProcessValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatchProcessValue.DropDownWidth = 100;
            this.cmbBatchProcessValue.Editable = true;
            this.cmbBatchProcessValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBatchProcessValue.FormatInfo = null;
            this.cmbBatchProcessValue.FormattingEnabled = true;
            this.cmbBatchProcessValue.IntegralHeight = true;
            this.cmbBatchProcessValue.ItemHeight = 13;
            this.cmbBatchProcessValue.LabelTextId = "BATCHPROCESSVALUE";
            this.cmbBatchProcessValue.LeftCombo = 145;
            this.cmbBatchProcessValue.LeftLabel = 0;
            this.cmbBatchProcessValue.LeftUnit = 331;
            this.cmbBatchProcessValue.Location = new System.Drawing.Point(13, 22);
            this.cmbBatchProcessValue.MaxDropDownItems = 8;
            this.cmbBatchProcessValue.MaxLength = 0;
            this.cmbBatchProcessValue.Name = "cmbBatchProcessValue";
            this.cmbBatchProcessValue.ObjectNameCombo = "Totalizer_totBatchMode";
            this.cmbBatchProcessValue.ObjectNameUnit = "";
            this.cmbBatchProcessValue.RegisterStatusCombo = false;
            this.cmbBatchProcessValue.RegisterStatusUnit = false;
            this.cmbBatchProcessValue.SelectedIndex = -1;
            this.cmbBatchProcessValue.SelectedItem = null;
            this.cmbBatchProcessValue.SelectedValue = null;
            this.cmbBatchProcessValue.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbBatchProcessValue.ShowIcon = true;
            this.cmbBatchProcessValue.Size = new System.Drawing.Size(336, 21);
            this.cmbBatchProcessValue.Sorted = false;
            this.cmbBatchProcessValue.SuppressResize = true;
            this.cmbBatchProcessValue.TabIndex = 0;
            this.cmbBatchProcessValue.Tag = "1";
            this.cmbBatchProcessValue.ToolTipIcon = null;
            this.cmbBatchProcessValue.ToolTipText = "";
            this.cmbBatchProcessValue.UnitTextId = "";
            this.cmbBatchProcessValue.VisibleLabel = true;
            this.cmbBatchProcessValue.VisibleUnit = true;
            this.cmbBatchProcessValue.WidthLabel = 115;
            this.cmbBatchProcessValue.WidthUnit = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnStartBatching);
            this.groupBox3.Controls.Add(this.btnResetBatchProcessValue);
            this.groupBox3.Controls.Add(this.txtCurrentBatchTotal);
            this.groupBox3.Controls.Add(this.btnStopBatching);
            this.groupBox3.Location = new System.Drawing.Point(12, 168);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(700, 100);
            this.groupBox3.TabIndex = 64;
            this.groupBox3.TabStop = false;
            // 
            // btnStartBatching
            // 
            this.btnStartBatching.Location = new System.Drawing.Point(359, 41);
            this.btnStartBatching.Name = "btnStartBatching";
            this.btnStartBatching.Size = new System.Drawing.Size(148, 23);
            this.btnStartBatching.TabIndex = 4;
            this.btnStartBatching.Text = " Start Batching";
            this.btnStartBatching.UseVisualStyleBackColor = true;
            this.btnStartBatching.Click += new System.EventHandler(this.btnStartBatching_Click_1);
            // 
            // btnResetBatchProcessValue
            // 
            this.btnResetBatchProcessValue.Location = new System.Drawing.Point(359, 12);
            this.btnResetBatchProcessValue.Name = "btnResetBatchProcessValue";
            this.btnResetBatchProcessValue.Size = new System.Drawing.Size(148, 23);
            this.btnResetBatchProcessValue.TabIndex = 47;
            this.btnResetBatchProcessValue.Text = "Reset";
            this.btnResetBatchProcessValue.UseVisualStyleBackColor = true;
            this.btnResetBatchProcessValue.Click += new System.EventHandler(this.btnResetBatchProcessValue_Click_1);
            // 
            // txtCurrentBatchTotal
            // 
            this.txtCurrentBatchTotal.AcceptsReturn = false;
            this.txtCurrentBatchTotal.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchTotal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchTotal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentBatchTotal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentBatchTotal.AutoSize = true;
            this.txtCurrentBatchTotal.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentBatchTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentBatchTotal.CaptionLabel = "Batch Counts";
            this.txtCurrentBatchTotal.CaptionUnit = null;
            this.txtCurrentBatchTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentBatchTotal.CycleTimeText = 5;
            this.txtCurrentBatchTotal.CycleTimeUnit = 0;
            this.txtCurrentBatchTotal.HideSelection = true;
            this.txtCurrentBatchTotal.LabelTextId = "CURRENTBATCHCOUNTS";
            this.txtCurrentBatchTotal.LeftLabel = 0;
            this.txtCurrentBatchTotal.LeftText = 190;
            this.txtCurrentBatchTotal.LeftUnit = 261;
            this.txtCurrentBatchTotal.Lines = new string[0];
            this.txtCurrentBatchTotal.Location = new System.Drawing.Point(12, 24);
            this.txtCurrentBatchTotal.MaxLength = 32767;
            this.txtCurrentBatchTotal.MaxLimt = "";
            this.txtCurrentBatchTotal.MinLimt = "";
            this.txtCurrentBatchTotal.Multiline = false;
            this.txtCurrentBatchTotal.Name = "txtCurrentBatchTotal";
            this.txtCurrentBatchTotal.ObjectNameDispVal = "";
            this.txtCurrentBatchTotal.ObjectNameText = "totalizer_totBatchCurrentCount";
            this.txtCurrentBatchTotal.ObjectNameUnit = "";
            this.txtCurrentBatchTotal.PasswordChar = '\0';
            this.txtCurrentBatchTotal.ReadOnly = false;
            this.txtCurrentBatchTotal.RegisterStatusText = false;
            this.txtCurrentBatchTotal.RegisterStatusUnit = false;
            this.txtCurrentBatchTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentBatchTotal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCurrentBatchTotal.SetPrecision = 0;
            this.txtCurrentBatchTotal.ShowIcon = true;
            this.txtCurrentBatchTotal.Size = new System.Drawing.Size(291, 20);
            this.txtCurrentBatchTotal.SuppressResize = true;
            this.txtCurrentBatchTotal.TabIndex = 53;
            this.txtCurrentBatchTotal.Tag = "1";
            this.txtCurrentBatchTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentBatchTotal.TextWidth = 65;
            this.txtCurrentBatchTotal.ToolTipIcon = null;
            this.txtCurrentBatchTotal.ToolTipText = "";
            this.txtCurrentBatchTotal.UnitTextId = "";
            this.txtCurrentBatchTotal.UseSystemPasswordChar = false;
            this.txtCurrentBatchTotal.VisibleLabel = true;
            this.txtCurrentBatchTotal.VisibleUnit = true;
            this.txtCurrentBatchTotal.WidthLabel = 160;
            this.txtCurrentBatchTotal.WidthUnit = 28;
            this.txtCurrentBatchTotal.WordWrap = true;
            // 
            // btnStopBatching
            // 
            this.btnStopBatching.Location = new System.Drawing.Point(359, 70);
            this.btnStopBatching.Name = "btnStopBatching";
            this.btnStopBatching.Size = new System.Drawing.Size(148, 23);
            this.btnStopBatching.TabIndex = 54;
            this.btnStopBatching.Text = " Stop Batching";
            this.btnStopBatching.UseVisualStyleBackColor = true;
            this.btnStopBatching.Click += new System.EventHandler(this.btnStopBatching_Click_1);
            // 
            // btnResetAllVolumnTotalizer
            // 
            this.btnResetAllVolumnTotalizer.Location = new System.Drawing.Point(190, 68);
            this.btnResetAllVolumnTotalizer.Name = "btnResetAllVolumnTotalizer";
            this.btnResetAllVolumnTotalizer.Size = new System.Drawing.Size(146, 23);
            this.btnResetAllVolumnTotalizer.TabIndex = 27;
            this.btnResetAllVolumnTotalizer.Text = "Reset";
            this.btnResetAllVolumnTotalizer.UseVisualStyleBackColor = true;
            this.btnResetAllVolumnTotalizer.Visible = false;
            this.btnResetAllVolumnTotalizer.Click += new System.EventHandler(this.btnResetAllVolumnTotalizer_Click);
            // 
            // btnResetAllMassTotalizer
            // 
            this.btnResetAllMassTotalizer.Location = new System.Drawing.Point(190, 44);
            this.btnResetAllMassTotalizer.Name = "btnResetAllMassTotalizer";
            this.btnResetAllMassTotalizer.Size = new System.Drawing.Size(146, 23);
            this.btnResetAllMassTotalizer.TabIndex = 26;
            this.btnResetAllMassTotalizer.Text = "Reset";
            this.btnResetAllMassTotalizer.UseVisualStyleBackColor = true;
            this.btnResetAllMassTotalizer.Visible = false;
            this.btnResetAllMassTotalizer.Click += new System.EventHandler(this.btnResetAllMassTotalizer_Click);
            // 
            // lblAllMassTotalizer
            // 
            this.lblAllMassTotalizer.AutoSize = true;
            this.lblAllMassTotalizer.Location = new System.Drawing.Point(26, 49);
            this.lblAllMassTotalizer.Name = "lblAllMassTotalizer";
            this.lblAllMassTotalizer.Size = new System.Drawing.Size(89, 13);
            this.lblAllMassTotalizer.TabIndex = 24;
            this.lblAllMassTotalizer.Text = "All Mass Totalizer";
            this.lblAllMassTotalizer.Visible = false;
            // 
            // lblAllVolumeTotalizer
            // 
            this.lblAllVolumeTotalizer.AutoSize = true;
            this.lblAllVolumeTotalizer.Location = new System.Drawing.Point(26, 73);
            this.lblAllVolumeTotalizer.Name = "lblAllVolumeTotalizer";
            this.lblAllVolumeTotalizer.Size = new System.Drawing.Size(99, 13);
            this.lblAllVolumeTotalizer.TabIndex = 25;
            this.lblAllVolumeTotalizer.Text = "All Volume Totalizer";
            this.lblAllVolumeTotalizer.Visible = false;
            // 
            // grpTotalizer
            // 
            this.grpTotalizer.Controls.Add(this.btnResetVolumeflowRev);
            this.grpTotalizer.Controls.Add(this.label3);
            this.grpTotalizer.Controls.Add(this.btnResetVolumeflowFwd);
            this.grpTotalizer.Controls.Add(this.button2);
            this.grpTotalizer.Controls.Add(this.btnResetMassflowRev);
            this.grpTotalizer.Controls.Add(this.button1);
            this.grpTotalizer.Controls.Add(this.btnResetMassflowFwd);
            this.grpTotalizer.Controls.Add(this.label4);
            this.grpTotalizer.Controls.Add(this.dtgLabelTextUnit2);
            this.grpTotalizer.Controls.Add(this.dtgLabelTextUnit1);
            this.grpTotalizer.Controls.Add(this.label8);
            this.grpTotalizer.Controls.Add(this.button5);
            this.grpTotalizer.Controls.Add(this.label1);
            this.grpTotalizer.Controls.Add(this.label7);
            this.grpTotalizer.Controls.Add(this.dtgLabelTextUnit5);
            this.grpTotalizer.Controls.Add(this.button4);
            this.grpTotalizer.Controls.Add(this.dtgLabelTextUnit4);
            this.grpTotalizer.Location = new System.Drawing.Point(13, 94);
            this.grpTotalizer.Name = "grpTotalizer";
            this.grpTotalizer.Size = new System.Drawing.Size(721, 149);
            this.grpTotalizer.TabIndex = 2;
            this.grpTotalizer.TabStop = false;
            // 
            // btnResetVolumeflowRev
            // 
            this.btnResetVolumeflowRev.Location = new System.Drawing.Point(518, 113);
            this.btnResetVolumeflowRev.Name = "btnResetVolumeflowRev";
            this.btnResetVolumeflowRev.Size = new System.Drawing.Size(148, 23);
            this.btnResetVolumeflowRev.TabIndex = 24;
            this.btnResetVolumeflowRev.Text = "Reset";
            this.btnResetVolumeflowRev.UseVisualStyleBackColor = true;
            this.btnResetVolumeflowRev.Click += new System.EventHandler(this.btnResetVolumeflowRev_Click_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Volumeflow Fwd";
            // 
            // btnResetVolumeflowFwd
            // 
            this.btnResetVolumeflowFwd.Location = new System.Drawing.Point(518, 89);
            this.btnResetVolumeflowFwd.Name = "btnResetVolumeflowFwd";
            this.btnResetVolumeflowFwd.Size = new System.Drawing.Size(148, 23);
            this.btnResetVolumeflowFwd.TabIndex = 23;
            this.btnResetVolumeflowFwd.Text = "Reset";
            this.btnResetVolumeflowFwd.UseVisualStyleBackColor = true;
            this.btnResetVolumeflowFwd.Click += new System.EventHandler(this.btnResetVolumeflowFwd_Click_1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(349, 114);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(148, 23);
            this.button2.TabIndex = 52;
            this.button2.Text = "Preset";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnResetMassflowRev
            // 
            this.btnResetMassflowRev.Location = new System.Drawing.Point(518, 65);
            this.btnResetMassflowRev.Name = "btnResetMassflowRev";
            this.btnResetMassflowRev.Size = new System.Drawing.Size(148, 23);
            this.btnResetMassflowRev.TabIndex = 22;
            this.btnResetMassflowRev.Text = "Reset";
            this.btnResetMassflowRev.UseVisualStyleBackColor = true;
            this.btnResetMassflowRev.Click += new System.EventHandler(this.btnResetMassflowRev_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(349, 90);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(148, 23);
            this.button1.TabIndex = 49;
            this.button1.Text = "Preset";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnResetMassflowFwd
            // 
            this.btnResetMassflowFwd.Location = new System.Drawing.Point(518, 41);
            this.btnResetMassflowFwd.Name = "btnResetMassflowFwd";
            this.btnResetMassflowFwd.Size = new System.Drawing.Size(148, 23);
            this.btnResetMassflowFwd.TabIndex = 21;
            this.btnResetMassflowFwd.Text = "Reset";
            this.btnResetMassflowFwd.UseVisualStyleBackColor = true;
            this.btnResetMassflowFwd.Click += new System.EventHandler(this.btnResetMassflowFwd_Click_1);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 51;
            this.label4.Text = "Volumeflow Rev";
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
            this.dtgLabelTextUnit2.CaptionLabel = null;
            this.dtgLabelTextUnit2.CaptionUnit = null;
            this.dtgLabelTextUnit2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit2.CycleTimeText = 0;
            this.dtgLabelTextUnit2.CycleTimeUnit = 0;
            this.dtgLabelTextUnit2.HideSelection = true;
            this.dtgLabelTextUnit2.LabelTextId = "";
            this.dtgLabelTextUnit2.LeftLabel = 0;
            this.dtgLabelTextUnit2.LeftText = 30;
            this.dtgLabelTextUnit2.LeftUnit = 101;
            this.dtgLabelTextUnit2.Lines = new string[0];
            this.dtgLabelTextUnit2.Location = new System.Drawing.Point(165, 117);
            this.dtgLabelTextUnit2.MaxLength = 32767;
            this.dtgLabelTextUnit2.MaxLimt = "";
            this.dtgLabelTextUnit2.MinLimt = "";
            this.dtgLabelTextUnit2.Multiline = false;
            this.dtgLabelTextUnit2.Name = "dtgLabelTextUnit2";
            this.dtgLabelTextUnit2.ObjectNameDispVal = "";
            this.dtgLabelTextUnit2.ObjectNameText = "Totalizer_totQvPresetRev";
            this.dtgLabelTextUnit2.ObjectNameUnit = "CustomUnit_VolumeTotalizer";
            this.dtgLabelTextUnit2.PasswordChar = '\0';
            this.dtgLabelTextUnit2.ReadOnly = false;
            this.dtgLabelTextUnit2.RegisterStatusText = false;
            this.dtgLabelTextUnit2.RegisterStatusUnit = false;
            this.dtgLabelTextUnit2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit2.SetPrecision = 2;
            this.dtgLabelTextUnit2.ShowIcon = true;
            this.dtgLabelTextUnit2.Size = new System.Drawing.Size(178, 20);
            this.dtgLabelTextUnit2.SuppressResize = true;
            this.dtgLabelTextUnit2.TabIndex = 53;
            this.dtgLabelTextUnit2.Tag = "1";
            this.dtgLabelTextUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit2.TextWidth = 65;
            this.dtgLabelTextUnit2.ToolTipIcon = null;
            this.dtgLabelTextUnit2.ToolTipText = "";
            this.dtgLabelTextUnit2.UnitTextId = "";
            this.dtgLabelTextUnit2.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit2.VisibleLabel = true;
            this.dtgLabelTextUnit2.VisibleUnit = true;
            this.dtgLabelTextUnit2.WidthLabel = 0;
            this.dtgLabelTextUnit2.WidthUnit = 75;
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
            this.dtgLabelTextUnit1.CaptionLabel = null;
            this.dtgLabelTextUnit1.CaptionUnit = null;
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = 0;
            this.dtgLabelTextUnit1.CycleTimeUnit = 0;
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 30;
            this.dtgLabelTextUnit1.LeftUnit = 101;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(166, 93);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "Totalizer_totQvPresetFwd";
            this.dtgLabelTextUnit1.ObjectNameUnit = "CustomUnit_VolumeTotalizer";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit1.SetPrecision = 2;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(177, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 50;
            this.dtgLabelTextUnit1.Tag = "1";
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit1.TextWidth = 65;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 0;
            this.dtgLabelTextUnit1.WidthUnit = 75;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 66;
            this.label8.Text = "Massflow Rev";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(349, 42);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(148, 23);
            this.button5.TabIndex = 58;
            this.button5.Text = "Preset";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(196, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Preset Value";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 57;
            this.label7.Text = "Massflow Fwd";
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
            this.dtgLabelTextUnit5.CaptionLabel = null;
            this.dtgLabelTextUnit5.CaptionUnit = null;
            this.dtgLabelTextUnit5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit5.CycleTimeText = 0;
            this.dtgLabelTextUnit5.CycleTimeUnit = 0;
            this.dtgLabelTextUnit5.HideSelection = true;
            this.dtgLabelTextUnit5.LabelTextId = "";
            this.dtgLabelTextUnit5.LeftLabel = 0;
            this.dtgLabelTextUnit5.LeftText = 30;
            this.dtgLabelTextUnit5.LeftUnit = 101;
            this.dtgLabelTextUnit5.Lines = new string[0];
            this.dtgLabelTextUnit5.Location = new System.Drawing.Point(166, 45);
            this.dtgLabelTextUnit5.MaxLength = 32767;
            this.dtgLabelTextUnit5.MaxLimt = "";
            this.dtgLabelTextUnit5.MinLimt = "";
            this.dtgLabelTextUnit5.Multiline = false;
            this.dtgLabelTextUnit5.Name = "dtgLabelTextUnit5";
            this.dtgLabelTextUnit5.ObjectNameDispVal = "";
            this.dtgLabelTextUnit5.ObjectNameText = "Totalizer_totQmPresetFwd";
            this.dtgLabelTextUnit5.ObjectNameUnit = "CustomUnit_MassTotalizer";
            this.dtgLabelTextUnit5.PasswordChar = '\0';
            this.dtgLabelTextUnit5.ReadOnly = false;
            this.dtgLabelTextUnit5.RegisterStatusText = false;
            this.dtgLabelTextUnit5.RegisterStatusUnit = false;
            this.dtgLabelTextUnit5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit5.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit5.SetPrecision = 2;
            this.dtgLabelTextUnit5.ShowIcon = true;
            this.dtgLabelTextUnit5.Size = new System.Drawing.Size(178, 20);
            this.dtgLabelTextUnit5.SuppressResize = true;
            this.dtgLabelTextUnit5.TabIndex = 59;
            this.dtgLabelTextUnit5.Tag = "1";
            this.dtgLabelTextUnit5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit5.TextWidth = 65;
            this.dtgLabelTextUnit5.ToolTipIcon = null;
            this.dtgLabelTextUnit5.ToolTipText = "";
            this.dtgLabelTextUnit5.UnitTextId = "";
            this.dtgLabelTextUnit5.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit5.VisibleLabel = true;
            this.dtgLabelTextUnit5.VisibleUnit = true;
            this.dtgLabelTextUnit5.WidthLabel = 0;
            this.dtgLabelTextUnit5.WidthUnit = 75;
            this.dtgLabelTextUnit5.WordWrap = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(349, 66);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(148, 23);
            this.button4.TabIndex = 61;
            this.button4.Text = "Preset";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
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
            this.dtgLabelTextUnit4.CaptionLabel = null;
            this.dtgLabelTextUnit4.CaptionUnit = null;
            this.dtgLabelTextUnit4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit4.CycleTimeText = 0;
            this.dtgLabelTextUnit4.CycleTimeUnit = 0;
            this.dtgLabelTextUnit4.HideSelection = true;
            this.dtgLabelTextUnit4.LabelTextId = "";
            this.dtgLabelTextUnit4.LeftLabel = 0;
            this.dtgLabelTextUnit4.LeftText = 30;
            this.dtgLabelTextUnit4.LeftUnit = 101;
            this.dtgLabelTextUnit4.Lines = new string[0];
            this.dtgLabelTextUnit4.Location = new System.Drawing.Point(166, 70);
            this.dtgLabelTextUnit4.MaxLength = 32767;
            this.dtgLabelTextUnit4.MaxLimt = "";
            this.dtgLabelTextUnit4.MinLimt = "";
            this.dtgLabelTextUnit4.Multiline = false;
            this.dtgLabelTextUnit4.Name = "dtgLabelTextUnit4";
            this.dtgLabelTextUnit4.ObjectNameDispVal = "";
            this.dtgLabelTextUnit4.ObjectNameText = "Totalizer_totQmPresetRev";
            this.dtgLabelTextUnit4.ObjectNameUnit = "CustomUnit_MassTotalizer";
            this.dtgLabelTextUnit4.PasswordChar = '\0';
            this.dtgLabelTextUnit4.ReadOnly = false;
            this.dtgLabelTextUnit4.RegisterStatusText = false;
            this.dtgLabelTextUnit4.RegisterStatusUnit = false;
            this.dtgLabelTextUnit4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit4.SetPrecision = 2;
            this.dtgLabelTextUnit4.ShowIcon = true;
            this.dtgLabelTextUnit4.Size = new System.Drawing.Size(177, 20);
            this.dtgLabelTextUnit4.SuppressResize = true;
            this.dtgLabelTextUnit4.TabIndex = 62;
            this.dtgLabelTextUnit4.Tag = "1";
            this.dtgLabelTextUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit4.TextWidth = 65;
            this.dtgLabelTextUnit4.ToolTipIcon = null;
            this.dtgLabelTextUnit4.ToolTipText = "";
            this.dtgLabelTextUnit4.UnitTextId = "";
            this.dtgLabelTextUnit4.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit4.VisibleLabel = true;
            this.dtgLabelTextUnit4.VisibleUnit = true;
            this.dtgLabelTextUnit4.WidthLabel = 0;
            this.dtgLabelTextUnit4.WidthUnit = 75;
            this.dtgLabelTextUnit4.WordWrap = true;
            // 
            // Totalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 25);
            this.Controls.Add(this.grpOperation);
            this.Name = "Totalizer";
            this.Size = new System.Drawing.Size(826, 467);
            this.Tag = "Totalizer";
            this.grpOperation.ResumeLayout(false);
            this.grpOperation.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grpBatching.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpTotalizer.ResumeLayout(false);
            this.grpTotalizer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOperation;
        private System.Windows.Forms.Button btnResetAllTotalizer;
        private System.Windows.Forms.Label lblAllTotalizer;
        private System.Windows.Forms.GroupBox grpTotalizer;
        private System.Windows.Forms.Label label1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit5;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnResetAllVolumnTotalizer;
        private System.Windows.Forms.Button btnResetAllMassTotalizer;
        private System.Windows.Forms.Label lblAllMassTotalizer;
        private System.Windows.Forms.Label lblAllVolumeTotalizer;
        private System.Windows.Forms.GroupBox grpBatching;
        private System.Windows.Forms.Label lblPresetBatchUnit;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentBatchCounts;
        private System.Windows.Forms.Button btnResetCurrentBatch;
        private System.Windows.Forms.Button btnResetBatchProcessValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentBatchTotal;
        private System.Windows.Forms.Button btnStopBatching;
        private System.Windows.Forms.GroupBox groupBox1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboBatchLagCorrMode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAutoLagCorrQuantity;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBatchLagCorrTime;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLagCorrQuantity;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBatchAutoLogCorrFactor;
        private System.Windows.Forms.Label label2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbBatchProcessValue;
        private System.Windows.Forms.Button btnSetProcessValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBatchProcessValueMass;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnStartBatching;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnResetVolumeflowRev;
        private System.Windows.Forms.Button btnResetVolumeflowFwd;
        private System.Windows.Forms.Button btnResetMassflowRev;
        private System.Windows.Forms.Button btnResetMassflowFwd;
    }
}
