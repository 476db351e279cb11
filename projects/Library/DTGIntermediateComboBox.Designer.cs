#region outofspec

using System;

#endregion

namespace DRAVEVIO.DTM500.Library
{
    partial class DTGIntermediateComboBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The combobox control.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCtrl;

        /// <summary>
        // The PictureBox .
        /// </summary>
        private System.Windows.Forms.PictureBox picIconBox;

        /// <summary>
        /// ToolTip to the controls.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// The label control.           
        /// </summary>
        private System.Windows.Forms.Label lblLabel;

        /// <summary>
        /// The Unit control.           
        /// </summary>
        private System.Windows.Forms.Label lblUnit;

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
            this.cboCtrl = new System.Windows.Forms.ComboBox();
            this.picIconBox = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblLabel = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picIconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // cboCtrl
            // 
            this.cboCtrl.FormattingEnabled = true;
            this.cboCtrl.Location = new System.Drawing.Point(75, 0);
            this.cboCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.cboCtrl.Name = "cboCtrl";
            this.cboCtrl.Size = new System.Drawing.Size(MIN_WIDTH_CMB, 21);
            this.cboCtrl.TabIndex = 2;
            this.cboCtrl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxCtrl_MouseDoubleClick);
            this.cboCtrl.DragEnter += new System.Windows.Forms.DragEventHandler(this.comboBoxCtrl_DragEnter);
            this.cboCtrl.MouseHover += new System.EventHandler(this.comboBoxCtrl_MouseHover);
            this.cboCtrl.DragDrop += new System.Windows.Forms.DragEventHandler(this.comboBoxCtrl_DragDrop);
            this.cboCtrl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxCtrl_MouseClick);
            this.cboCtrl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxCtrl_DrawItem);
            this.cboCtrl.DropDownStyleChanged += new System.EventHandler(this.comboBoxCtrl_DropDownStyleChanged);
            this.cboCtrl.SelectionChangeCommitted += new System.EventHandler(this.comboBoxCtrl_SelectionChangeCommitted);
            this.cboCtrl.Enter += new System.EventHandler(this.comboBoxCtrl_Enter);
            this.cboCtrl.SelectedIndexChanged += new System.EventHandler(this.comboBoxCtrl_SelectedIndexChanged);
            this.cboCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.comboBoxCtrl_MouseUp);
            this.cboCtrl.DragLeave += new System.EventHandler(this.comboBoxCtrl_DragLeave);
            this.cboCtrl.MouseEnter += new System.EventHandler(this.comboBoxCtrl_MouseEnter);
            this.cboCtrl.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.comboBoxCtrl_MeasureItem);
            this.cboCtrl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.comboBoxCtrl_MouseMove);
            this.cboCtrl.DataSourceChanged += new System.EventHandler(this.comboBoxCtrl_DataSourceChanged);
            this.cboCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBoxCtrl_MouseDown);
            this.cboCtrl.MouseLeave += new System.EventHandler(this.comboBoxCtrl_MouseLeave);
            this.cboCtrl.ValueMemberChanged += new System.EventHandler(this.comboBoxCtrl_ValueMemberChanged);
            this.cboCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxCtrl_KeyPress);
            this.cboCtrl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxCtrl_KeyUp);
            this.cboCtrl.TextChanged += new System.EventHandler(this.comboBoxCtrl_TextChanged);
            this.cboCtrl.DropDownClosed += new System.EventHandler(this.comboBoxCtrl_DropDownClosed);
            this.cboCtrl.SelectedValueChanged += new System.EventHandler(this.comboBoxCtrl_SelectedValueChanged);
            this.cboCtrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxCtrl_KeyDown);
            this.cboCtrl.TextUpdate += new System.EventHandler(this.comboBoxCtrl_TextUpdate);
            this.cboCtrl.DisplayMemberChanged += new System.EventHandler(this.comboBoxCtrl_DisplayMemberChanged);
            this.cboCtrl.DropDown += new System.EventHandler(this.comboBoxCtrl_DropDown);
            this.cboCtrl.FormattingEnabledChanged += new System.EventHandler(this.comboBoxCtrl_FormattingEnabledChanged);
            this.cboCtrl.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxCtrl_Format);
            this.cboCtrl.DragOver += new System.Windows.Forms.DragEventHandler(this.comboBoxCtrl_DragOver);
            this.cboCtrl.FormatStringChanged += new System.EventHandler(this.comboBoxCtrl_FormatStringChanged);
            this.cboCtrl.Click += new System.EventHandler(this.comboBoxCtrl_Click);
            // 
            // picIconBox
            // 
            this.picIconBox.Location = new System.Drawing.Point(51, 1);
            this.picIconBox.Margin = new System.Windows.Forms.Padding(0);
            this.picIconBox.Name = "picIconBox";
            this.picIconBox.Size = new System.Drawing.Size(16, 16);
            this.picIconBox.TabIndex = 1;
            this.picIconBox.TabStop = false;
            this.picIconBox.DoubleClick += new System.EventHandler(this.picIconBox_DoubleClick);
            this.picIconBox.MouseHover += new System.EventHandler(this.picIcon_MouseHover);
            // 
            // lblLabel
            // 
            this.lblLabel.Location = new System.Drawing.Point(0, 4);
            this.lblLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(MIN_WIDTH_LBL, 13);
            this.lblLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblLabel.AutoEllipsis = true;
            this.lblLabel.TabIndex = 0;
            this.lblLabel.DoubleClick += new System.EventHandler(this.lblLabel_DoubleClick);
            this.lblLabel.MouseHover += new System.EventHandler(this.lblLabel_MouseHover);
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(171, 4);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.AutoEllipsis = true;
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblUnit.Size = new System.Drawing.Size(46, 13);
            this.lblUnit.TabIndex = 3;
            this.lblUnit.DoubleClick += new System.EventHandler(this.lblUnit_DoubleClick);
            this.lblUnit.MouseHover += new System.EventHandler(this.lblUnit_MouseHover);
            // 
            // DTGIntermediateComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.picIconBox);
            this.Controls.Add(this.cboCtrl);
            this.Name = "DTGIntermediateComboBox";
            this.Size = new System.Drawing.Size(186, 21);
            this.Resize += new System.EventHandler(this.DTGComboBox_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picIconBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
