#pragma warning disable 1591
namespace BRINOTOR.Src.Parameterize
{
    partial class DigitalInput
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
           this.grpDigitalInV1V2_V3V41 = new System.Windows.Forms.GroupBox();
           this.cmbFunction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
           this.cmbDelayTime = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
           this.cmbActiveMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
           this.grpDigitalInV1V2_V3V41.SuspendLayout();
           this.SuspendLayout();
           //
           // grpDigitalInV1V2_V3V41
           //
           this.grpDigitalInV1V2_V3V41.Controls.Add(this.cmbFunction);
           this.grpDigitalInV1V2_V3V41.Controls.Add(this.cmbDelayTime);
           this.grpDigitalInV1V2_V3V41.Controls.Add(this.cmbActiveMode);
           this.grpDigitalInV1V2_V3V41.Location = new System.Drawing.Point(9, 4);
           this.grpDigitalInV1V2_V3V41.Name = "grpDigitalInV1V2_V3V41";
           this.grpDigitalInV1V2_V3V41.Size = new System.Drawing.Size(784, 84);
           this.grpDigitalInV1V2_V3V41.TabIndex = 1;
           this.grpDigitalInV1V2_V3V41.TabStop = false;
           this.grpDigitalInV1V2_V3V41.Text = "Dig.In V3/V4";
           //
           // cmbFunction
           //
            this.cmbFunction.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFunction.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFunction.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbFunction.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbFunction.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbFunction.CaptionLabel = "Function";
            this.cmbFunction.CaptionUnit = null;
            this.cmbFunction.ComboWidth = 174;
            this.cmbFunction.CycleTimeCombo = 0;
            this.cmbFunction.DataSource = null;
            this.cmbFunction.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbFunction.DropDownHeight = 106;
            this.cmbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunction.DropDownWidth = 100;
            this.cmbFunction.Editable = true;
            this.cmbFunction.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFunction.FormatInfo = null;
            this.cmbFunction.FormattingEnabled = true;
            this.cmbFunction.IntegralHeight = true;
            this.cmbFunction.ItemHeight = 13;
            this.cmbFunction.LabelTextId = "FUNCTION";
            this.cmbFunction.LeftCombo = 130;
            this.cmbFunction.LeftLabel = 0;
            this.cmbFunction.LeftUnit = 310;
            this.cmbFunction.Location = new System.Drawing.Point(6, 19);
            this.cmbFunction.MaxDropDownItems = 8;
            this.cmbFunction.MaxLength = 0;
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.ObjectNameCombo = "DigitalInput_eventType";
            this.cmbFunction.ObjectNameUnit = "";
            this.cmbFunction.RegisterStatusCombo = false;
            this.cmbFunction.RegisterStatusUnit = false;
            this.cmbFunction.SelectedIndex = -1;
            this.cmbFunction.SelectedItem = null;
            this.cmbFunction.SelectedValue = null;
            this.cmbFunction.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
            this.cmbFunction.ShowIcon = true;
            this.cmbFunction.Size = new System.Drawing.Size(326, 21);
            this.cmbFunction.Sorted = false;
            this.cmbFunction.SuppressResize = true;
            this.cmbFunction.TabIndex = 23;
            this.cmbFunction.Tag = "1";
            this.cmbFunction.ToolTipIcon = null;
            this.cmbFunction.ToolTipText = "";
            this.cmbFunction.UnitTextId = "";
            this.cmbFunction.VisibleLabel = true;
            this.cmbFunction.VisibleUnit = true;
            this.cmbFunction.WidthLabel = 100;
            this.cmbFunction.WidthUnit = 15;
            //
            // cmbDelayTime
            //
            this.cmbDelayTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDelayTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDelayTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDelayTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDelayTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDelayTime.CaptionLabel = "Delay Time";
            this.cmbDelayTime.CaptionUnit = null;
            this.cmbDelayTime.ComboWidth = 211;
            this.cmbDelayTime.CycleTimeCombo = 0;
            this.cmbDelayTime.DataSource = null;
            this.cmbDelayTime.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDelayTime.DropDownHeight = 106;
            this.cmbDelayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDelayTime.DropDownWidth = 100;
            this.cmbDelayTime.Editable = true;
            this.cmbDelayTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDelayTime.FormatInfo = null;
            this.cmbDelayTime.FormattingEnabled = true;
            this.cmbDelayTime.IntegralHeight = true;
            this.cmbDelayTime.ItemHeight = 13;
            this.cmbDelayTime.LabelTextId = "DELAY_TIME";
            this.cmbDelayTime.LeftCombo = 130;
            this.cmbDelayTime.LeftLabel = 0;
            this.cmbDelayTime.LeftUnit = 347;
            this.cmbDelayTime.Location = new System.Drawing.Point(6, 44);
            this.cmbDelayTime.MaxDropDownItems = 8;
            this.cmbDelayTime.MaxLength = 0;
            this.cmbDelayTime.Name = "cmbDelayTime";
            this.cmbDelayTime.ObjectNameCombo = "DigitalInput_debounceTime";
            this.cmbDelayTime.ObjectNameUnit = "ms";
            this.cmbDelayTime.RegisterStatusCombo = false;
            this.cmbDelayTime.RegisterStatusUnit = false;
            this.cmbDelayTime.SelectedIndex = -1;
            this.cmbDelayTime.SelectedItem = null;
            this.cmbDelayTime.SelectedValue = null;
            this.cmbDelayTime.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
            this.cmbDelayTime.ShowIcon = true;
            this.cmbDelayTime.Size = new System.Drawing.Size(389, 21);
            this.cmbDelayTime.Sorted = false;
            this.cmbDelayTime.SuppressResize = true;
            this.cmbDelayTime.TabIndex = 22;
            this.cmbDelayTime.Tag = "1";
            this.cmbDelayTime.ToolTipIcon = null;
            this.cmbDelayTime.ToolTipText = "";
            this.cmbDelayTime.UnitTextId = "";
            this.cmbDelayTime.VisibleLabel = true;
            this.cmbDelayTime.VisibleUnit = true;
            this.cmbDelayTime.WidthLabel = 100;
            this.cmbDelayTime.WidthUnit = 40;

            //
            // cmbActiveMode
            //
            this.cmbActiveMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbActiveMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbActiveMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbActiveMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbActiveMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbActiveMode.CaptionLabel = "Active Mode";
            this.cmbActiveMode.CaptionUnit = null;
            this.cmbActiveMode.ComboWidth = 174;
            this.cmbActiveMode.CycleTimeCombo = 0;
            this.cmbActiveMode.DataSource = null;
            this.cmbActiveMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbActiveMode.DropDownHeight = 106;
            this.cmbActiveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActiveMode.DropDownWidth = 100;
            this.cmbActiveMode.Editable = true;
            this.cmbActiveMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbActiveMode.FormatInfo = null;
            this.cmbActiveMode.FormattingEnabled = true;
            this.cmbActiveMode.IntegralHeight = true;
            this.cmbActiveMode.ItemHeight = 13;
            this.cmbActiveMode.LabelTextId = "ACTIVE_MODE";
            this.cmbActiveMode.LeftCombo = 130;
            this.cmbActiveMode.LeftLabel = 0;
            this.cmbActiveMode.LeftUnit = 310;
            this.cmbActiveMode.Location = new System.Drawing.Point(433, 19);
            this.cmbActiveMode.MaxDropDownItems = 8;
            this.cmbActiveMode.MaxLength = 0;
            this.cmbActiveMode.Name = "cmbActiveMode";
            this.cmbActiveMode.ObjectNameCombo = "DigitalInput_activeType";
            this.cmbActiveMode.ObjectNameUnit = "";
            this.cmbActiveMode.RegisterStatusCombo = false;
            this.cmbActiveMode.RegisterStatusUnit = false;
            this.cmbActiveMode.SelectedIndex = -1;
            this.cmbActiveMode.SelectedItem = null;
            this.cmbActiveMode.SelectedValue = null;
            this.cmbActiveMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
            this.cmbActiveMode.ShowIcon = true;
            this.cmbActiveMode.Size = new System.Drawing.Size(326, 21);
            this.cmbActiveMode.Sorted = false;
            this.cmbActiveMode.SuppressResize = true;
            this.cmbActiveMode.TabIndex = 21;
            this.cmbActiveMode.Tag = "1";
            this.cmbActiveMode.ToolTipIcon = null;
            this.cmbActiveMode.ToolTipText = "";
            this.cmbActiveMode.UnitTextId = "";
            this.cmbActiveMode.VisibleLabel = true;
            this.cmbActiveMode.VisibleUnit = true;
            this.cmbActiveMode.WidthLabel = 100;
            this.cmbActiveMode.WidthUnit = 15;
           //
           // DigitalInput
           //
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.Controls.Add(this.grpDigitalInV1V2_V3V41);
           this.Name = "DigitalInput";
           this.Size = new System.Drawing.Size(916, 326);
           this.Tag = COMPONENT_NAME;
           this.grpDigitalInV1V2_V3V41.ResumeLayout(false);
           this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpDigitalInV1V2_V3V41;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbFunction;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbDelayTime;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbActiveMode;
    }
}
#pragma warning restore 1591
