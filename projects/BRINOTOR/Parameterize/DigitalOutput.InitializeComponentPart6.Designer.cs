using System.Windows.Forms;

namespace BRINOTOR.Src.Parameterize
{
    using DRAVEVIO.DTM500.Library;

    public sealed partial class DigitalOutput
    {
        private void InitializeComponentPart6()
        {
            this.cboDO3Mode.SelectedItem = null;
            this.cboDO3Mode.SelectedValue = null;
            this.cboDO3Mode.SetIcon = ComboParameterIcon.Empty;
            this.cboDO3Mode.ShowIcon = true;
            this.cboDO3Mode.Size = new System.Drawing.Size(420, 21);
            this.cboDO3Mode.Sorted = false;
            this.cboDO3Mode.SuppressResize = true;
            this.cboDO3Mode.TabIndex = 23;
            this.cboDO3Mode.Tag = "1";
            this.cboDO3Mode.ToolTipIcon = null;
            this.cboDO3Mode.ToolTipText = "";
            this.cboDO3Mode.UnitTextId = "";
            this.cboDO3Mode.VisibleLabel = true;
            this.cboDO3Mode.VisibleUnit = false;
            this.cboDO3Mode.WidthLabel = 130;
            this.cboDO3Mode.WidthUnit = 38;

            this.grpSetupLogicalOutput3.Controls.Add(this.cboDO3ActiveMode);
            this.grpSetupLogicalOutput3.Controls.Add(this.cboDO3LogicOutputAction);
            this.grpSetupLogicalOutput3.Location = new System.Drawing.Point(9, 52);
            this.grpSetupLogicalOutput3.Name = "grpSetupLogicalOutput3";
            this.grpSetupLogicalOutput3.Size = new System.Drawing.Size(805, 218);
            this.grpSetupLogicalOutput3.TabIndex = 21;
            this.grpSetupLogicalOutput3.TabStop = false;
            this.grpSetupLogicalOutput3.Text = "Setup Logic Out";
            //
            // cboDO3ActiveMode
            // 
            this.cboDO3ActiveMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO3ActiveMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO3ActiveMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDO3ActiveMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDO3ActiveMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO3ActiveMode.CaptionLabel = "Active Mode";
            this.cboDO3ActiveMode.CaptionUnit = null;
            this.cboDO3ActiveMode.ComboWidth = 260;
            this.cboDO3ActiveMode.CycleTimeCombo = 0;
            this.cboDO3ActiveMode.DataSource = null;
            this.cboDO3ActiveMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO3ActiveMode.DropDownHeight = 106;
            this.cboDO3ActiveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO3ActiveMode.DropDownWidth = 100;
            this.cboDO3ActiveMode.Editable = true;
            this.cboDO3ActiveMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO3ActiveMode.FormatInfo = null;
            this.cboDO3ActiveMode.FormattingEnabled = true;
            this.cboDO3ActiveMode.IntegralHeight = true;
            this.cboDO3ActiveMode.ItemHeight = 13;
            this.cboDO3ActiveMode.LabelTextId = "ACTIVE_MODE";
            this.cboDO3ActiveMode.LeftCombo = 160;
            this.cboDO3ActiveMode.LeftLabel = 0;
            this.cboDO3ActiveMode.LeftUnit = 426;
            this.cboDO3ActiveMode.Location = new System.Drawing.Point(428, 20);
            this.cboDO3ActiveMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboDO3ActiveMode.MaxDropDownItems = 8;
            this.cboDO3ActiveMode.MaxLength = 0;
            this.cboDO3ActiveMode.Name = "cboDO3ActiveMode";
            this.cboDO3ActiveMode.ObjectNameCombo = "DigitalOutput_DO3_LogicActiveState";
            this.cboDO3ActiveMode.ObjectNameUnit = "";
            this.cboDO3ActiveMode.RegisterStatusCombo = false;
            this.cboDO3ActiveMode.RegisterStatusUnit = false;
            this.cboDO3ActiveMode.SelectedIndex = -1;
            this.cboDO3ActiveMode.SelectedItem = null;
            this.cboDO3ActiveMode.SelectedValue = null;
            this.cboDO3ActiveMode.SetIcon = ComboParameterIcon.Empty;
            this.cboDO3ActiveMode.ShowIcon = true;
            this.cboDO3ActiveMode.Size = new System.Drawing.Size(420, 21);
            this.cboDO3ActiveMode.Sorted = false;
            this.cboDO3ActiveMode.SuppressResize = true;
            this.cboDO3ActiveMode.TabIndex = 17;
            this.cboDO3ActiveMode.Tag = "1";
            this.cboDO3ActiveMode.ToolTipIcon = null;
            this.cboDO3ActiveMode.ToolTipText = "";
            this.cboDO3ActiveMode.UnitTextId = "";
            this.cboDO3ActiveMode.VisibleLabel = true;
            this.cboDO3ActiveMode.VisibleUnit = false;
            this.cboDO3ActiveMode.WidthLabel = 130;
            this.cboDO3ActiveMode.WidthUnit = 38;
            // 
            // cboDO3LogicOutputAction
            // 
            this.cboDO3LogicOutputAction.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO3LogicOutputAction.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO3LogicOutputAction.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDO3LogicOutputAction.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDO3LogicOutputAction.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO3LogicOutputAction.CaptionLabel = "Logic Output Action";
            this.cboDO3LogicOutputAction.CaptionUnit = null;
            this.cboDO3LogicOutputAction.ComboWidth = 260;
            this.cboDO3LogicOutputAction.CycleTimeCombo = 0;
            this.cboDO3LogicOutputAction.DataSource = null;
            this.cboDO3LogicOutputAction.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO3LogicOutputAction.DropDownHeight = 106;
            this.cboDO3LogicOutputAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO3LogicOutputAction.DropDownWidth = 100;
            this.cboDO3LogicOutputAction.Editable = true;
            this.cboDO3LogicOutputAction.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO3LogicOutputAction.FormatInfo = null;
            this.cboDO3LogicOutputAction.FormattingEnabled = true;
            this.cboDO3LogicOutputAction.IntegralHeight = true;
            this.cboDO3LogicOutputAction.ItemHeight = 13;
            this.cboDO3LogicOutputAction.LabelTextId = "LOGIC_OUT_ACTION";
            this.cboDO3LogicOutputAction.LeftCombo = 160;
            this.cboDO3LogicOutputAction.LeftLabel = 0;
            this.cboDO3LogicOutputAction.LeftUnit = 426;
            this.cboDO3LogicOutputAction.Location = new System.Drawing.Point(19, 20);
            this.cboDO3LogicOutputAction.Margin = new System.Windows.Forms.Padding(0);
            this.cboDO3LogicOutputAction.MaxDropDownItems = 8;
            this.cboDO3LogicOutputAction.MaxLength = 0;
            this.cboDO3LogicOutputAction.Name = "cboDO3LogicOutputAction";
            this.cboDO3LogicOutputAction.ObjectNameCombo = "Coordinator_outputMappingLogicDO3";
            this.cboDO3LogicOutputAction.ObjectNameUnit = "";
            this.cboDO3LogicOutputAction.RegisterStatusCombo = false;
            this.cboDO3LogicOutputAction.RegisterStatusUnit = false;
            this.cboDO3LogicOutputAction.SelectedIndex = -1;
            this.cboDO3LogicOutputAction.SelectedItem = null;
            this.cboDO3LogicOutputAction.SelectedValue = null;
            this.cboDO3LogicOutputAction.SetIcon = ComboParameterIcon.Empty;
            this.cboDO3LogicOutputAction.ShowIcon = true;
            this.cboDO3LogicOutputAction.Size = new System.Drawing.Size(420, 21);
            this.cboDO3LogicOutputAction.Sorted = false;
            this.cboDO3LogicOutputAction.SuppressResize = true;
            this.cboDO3LogicOutputAction.TabIndex = 16;
            this.cboDO3LogicOutputAction.Tag = "1";
            this.cboDO3LogicOutputAction.ToolTipIcon = null;
            this.cboDO3LogicOutputAction.ToolTipText = "";
            this.cboDO3LogicOutputAction.UnitTextId = "";
            this.cboDO3LogicOutputAction.VisibleLabel = true;
            this.cboDO3LogicOutputAction.VisibleUnit = false;
            this.cboDO3LogicOutputAction.WidthLabel = 130;
            this.cboDO3LogicOutputAction.WidthUnit = 38;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 25);
            this.Controls.Add(this.grpDigitalOutput3);
            this.Controls.Add(this.grpDigitalOutput2);
            this.Controls.Add(this.grpAlarmConfig1);
            this.Controls.Add(this.grpSetupPulseOutput);
            this.Controls.Add(this.grpSetupFrequencyOutput);
            this.Controls.Add(this.grpSetupLogicalOutput1);
            this.Controls.Add(this.grpDigitalOutput1);
            this.Name = "DigitalOutput";
            this.Size = new System.Drawing.Size(696, 675);
            this.Tag = COMPONENT_NAME;

            this.grpDigitalOutput1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grpSetupPulseOutput.ResumeLayout(false);
            this.grpSetupPulseOutput.PerformLayout();
            this.grpSetupFrequencyOutput.ResumeLayout(false);
            this.grpSetupFrequencyOutput.PerformLayout();
            this.grpSetupLogicalOutput1.ResumeLayout(false);
            this.grpAlarmConfig1.ResumeLayout(false);
            this.grpAlarmConfig2.ResumeLayout(false);
            this.grpSetupLogicalOutput2.ResumeLayout(false);
            this.grpDigitalOutput2.ResumeLayout(false);
            this.grpDigitalOutput3.ResumeLayout(false);
            this.grpAlarmConfig3.ResumeLayout(false);
            this.grpSetupLogicalOutput3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
