/*
 * Presents a sensor setup page as a WinForms user control whose fields carry device object names,
 * and gates editing of those fields behind a service password. The host must assign SetAlwaysView
 * before calling SetAppletItemManagRef, which registers three device items, refreshes the first
 * and last calibration date strings and subscribes to the password status and upload completed
 * events. Item notifications arrive in NotifyChanged, where a sensor type change shows or hides
 * the Reynolds correction fields through ReynoldNumber. Editing follows a fixed cycle: Enter
 * Service Mode opens password entry, Validate Password forces an access sequence, a zero password
 * status unlocks the fields, and Write Sensor Setup forces the write sequence and relocks
 * everything. Destroy removes the event handlers and releases the registration through Cleanup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Parameterize
{
    public sealed class Sensor_Setup : UserControl, IView
    {
        #region designer
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it was created,
        /// so a null container is skipped.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then always hands off to
        /// the base UserControl. Device registrations are not released here; that happens in
        /// Destroy through Cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two group boxes: the upper one holds the service mode button, the masked password
        /// field and the validate button, and the lower one holds the sensor fields, combos and a
        /// table with the Reynolds and probe fields and the write button. Each labelled field
        /// carries a device object name in ObjectNameText or ObjectNameCombo, and the text fields
        /// are read-only. Layout is suspended while children are added and resumed at the end, so
        /// the controls are placed in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCalFlag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSensor1 = new System.Windows.Forms.GroupBox();
            this.cmbSnsrTFEFunc = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtSeZero = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbPreAmp = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtSeSpan = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbExcitationFreq = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLineFreq = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMeterSize = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboSnsrType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtSetPtCurr = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtPassword = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnEnterServiceMode = new System.Windows.Forms.Button();
            this.btnValidatePassword = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.txtReyPipeSize = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtReyCorTermMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProbeVmaxDN = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProbeBore = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSensor1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCalFlag
            // 
            this.txtCalFlag.AcceptsReturn = false;
            this.txtCalFlag.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalFlag.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCalFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCalFlag.AutoSize = true;
            this.txtCalFlag.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCalFlag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCalFlag.CaptionLabel = "Calibration flag";
            this.txtCalFlag.CaptionUnit = "";
            this.txtCalFlag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCalFlag.CycleTimeText = ((short)(0));
            this.txtCalFlag.CycleTimeUnit = ((short)(0));
            this.txtCalFlag.HideSelection = true;
            this.txtCalFlag.LabelTextId = "Calibration flag";
            this.txtCalFlag.LeftLabel = 0;
            this.txtCalFlag.LeftText = 145;
            this.txtCalFlag.LeftUnit = 311;
            this.txtCalFlag.Lines = new string[0];
            this.txtCalFlag.Location = new System.Drawing.Point(18, 125);
            this.txtCalFlag.MaxLength = 32767;
            this.txtCalFlag.MaxLimt = "";
            this.txtCalFlag.MinLimt = "";
            this.txtCalFlag.Multiline = false;
            this.txtCalFlag.Name = "txtCalFlag";
            this.txtCalFlag.ObjectNameDispVal = "";
            this.txtCalFlag.ObjectNameText = "Coordinator_calibratedFlag";
            this.txtCalFlag.ObjectNameUnit = "";
            this.txtCalFlag.PasswordChar = '\0';
            this.txtCalFlag.ReadOnly = true;
            this.txtCalFlag.RegisterStatusText = false;
            this.txtCalFlag.RegisterStatusUnit = false;
            this.txtCalFlag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCalFlag.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.txtCalFlag.SetPrecision = 2;
            this.txtCalFlag.ShowIcon = false;
            this.txtCalFlag.Size = new System.Drawing.Size(327, 20);
            this.txtCalFlag.SuppressResize = true;
            this.txtCalFlag.TabIndex = 11;
            this.txtCalFlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCalFlag.TextWidth = 160;
            this.txtCalFlag.ToolTipIcon = null;
            this.txtCalFlag.ToolTipText = "99...0";
            this.txtCalFlag.UnitTextId = "";
            this.txtCalFlag.UseSystemPasswordChar = false;
            this.txtCalFlag.VisibleLabel = true;
            this.txtCalFlag.VisibleUnit = true;
            this.txtCalFlag.WidthLabel = 115;
            this.txtCalFlag.WidthUnit = 15;
            this.txtCalFlag.WordWrap = true;
            this.txtCalFlag.Load += new System.EventHandler(this.txtCalFlag_Load);
            // 
            // grpSensor1
            // 
            this.grpSensor1.Controls.Add(this.tableLayoutPanel1);
            this.grpSensor1.Controls.Add(this.cmbSnsrTFEFunc);
            this.grpSensor1.Controls.Add(this.txtSeZero);
            this.grpSensor1.Controls.Add(this.cmbPreAmp);
            this.grpSensor1.Controls.Add(this.txtSeSpan);
            this.grpSensor1.Controls.Add(this.cmbExcitationFreq);
            this.grpSensor1.Controls.Add(this.cmbLineFreq);
            this.grpSensor1.Controls.Add(this.cboMeterSize);
            this.grpSensor1.Controls.Add(this.cboSnsrType);
            this.grpSensor1.Controls.Add(this.txtSetPtCurr);
            this.grpSensor1.Controls.Add(this.txtCalFlag);
            this.grpSensor1.Location = new System.Drawing.Point(12, 107);
            this.grpSensor1.Name = "grpSensor1";
            this.grpSensor1.Size = new System.Drawing.Size(848, 248);
            this.grpSensor1.TabIndex = 1;
            this.grpSensor1.TabStop = false;
            this.grpSensor1.Text = "Sensor";
            // 
            // cmbSnsrTFEFunc
            // 
            this.cmbSnsrTFEFunc.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbSnsrTFEFunc.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbSnsrTFEFunc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbSnsrTFEFunc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbSnsrTFEFunc.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbSnsrTFEFunc.CaptionLabel = "Sensor TFE Function";
            this.cmbSnsrTFEFunc.CaptionUnit = null;
            this.cmbSnsrTFEFunc.ComboWidth = 197;
            this.cmbSnsrTFEFunc.CycleTimeCombo = ((short)(0));
            this.cmbSnsrTFEFunc.DataSource = null;
            this.cmbSnsrTFEFunc.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbSnsrTFEFunc.DropDownHeight = 106;
            this.cmbSnsrTFEFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSnsrTFEFunc.DropDownWidth = 100;
            this.cmbSnsrTFEFunc.Editable = true;
            this.cmbSnsrTFEFunc.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSnsrTFEFunc.FormatInfo = null;
            this.cmbSnsrTFEFunc.FormattingEnabled = true;
            this.cmbSnsrTFEFunc.IntegralHeight = true;
            this.cmbSnsrTFEFunc.ItemHeight = 13;
            this.cmbSnsrTFEFunc.LabelTextId = "Sensor TFE Function";
            this.cmbSnsrTFEFunc.LeftCombo = 145;
            this.cmbSnsrTFEFunc.LeftLabel = 0;
            this.cmbSnsrTFEFunc.LeftUnit = 348;
            this.cmbSnsrTFEFunc.Location = new System.Drawing.Point(436, 124);
            this.cmbSnsrTFEFunc.MaxDropDownItems = 8;
            this.cmbSnsrTFEFunc.MaxLength = 0;
            this.cmbSnsrTFEFunc.Name = "cmbSnsrTFEFunc";
            this.cmbSnsrTFEFunc.ObjectNameCombo = "PrimaryCalcs_EPTF_TFElectrodeAvailable";
            this.cmbSnsrTFEFunc.ObjectNameUnit = "";
            this.cmbSnsrTFEFunc.RegisterStatusCombo = false;
            this.cmbSnsrTFEFunc.RegisterStatusUnit = false;
            this.cmbSnsrTFEFunc.SelectedIndex = -1;
            this.cmbSnsrTFEFunc.SelectedItem = null;
            this.cmbSnsrTFEFunc.SelectedValue = null;
            this.cmbSnsrTFEFunc.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Ok;
            this.cmbSnsrTFEFunc.ShowIcon = true;
            this.cmbSnsrTFEFunc.Size = new System.Drawing.Size(365, 21);
            this.cmbSnsrTFEFunc.Sorted = false;
            this.cmbSnsrTFEFunc.SuppressResize = true;
            this.cmbSnsrTFEFunc.TabIndex = 40;
            this.cmbSnsrTFEFunc.Tag = "1";
            this.cmbSnsrTFEFunc.ToolTipIcon = null;
            this.cmbSnsrTFEFunc.ToolTipText = "";
            this.cmbSnsrTFEFunc.UnitTextId = "";
            this.cmbSnsrTFEFunc.VisibleLabel = true;
            this.cmbSnsrTFEFunc.VisibleUnit = true;
            this.cmbSnsrTFEFunc.WidthLabel = 115;
            this.cmbSnsrTFEFunc.WidthUnit = 15;
            // 
            // txtSeZero
            // 
            this.txtSeZero.AcceptsReturn = false;
            this.txtSeZero.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSeZero.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSeZero.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSeZero.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSeZero.AutoSize = true;
            this.txtSeZero.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSeZero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSeZero.CaptionLabel = "Se Zero";
            this.txtSeZero.CaptionUnit = "mm/s";
            this.txtSeZero.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSeZero.CycleTimeText = ((short)(0));
            this.txtSeZero.CycleTimeUnit = ((short)(0));
            this.txtSeZero.HideSelection = true;
            this.txtSeZero.LabelTextId = "Se Zero";
            this.txtSeZero.LeftLabel = 0;
            this.txtSeZero.LeftText = 145;
            this.txtSeZero.LeftUnit = 311;
            this.txtSeZero.Lines = new string[0];
            this.txtSeZero.Location = new System.Drawing.Point(436, 46);
            this.txtSeZero.MaxLength = 32767;
            this.txtSeZero.MaxLimt = "";
            this.txtSeZero.MinLimt = "";
            this.txtSeZero.Multiline = false;
            this.txtSeZero.Name = "txtSeZero";
            this.txtSeZero.ObjectNameDispVal = "";
            this.txtSeZero.ObjectNameText = "PrimaryCalcs_FC_SensorZeroVelocity_value";
            this.txtSeZero.ObjectNameUnit = "";
            this.txtSeZero.PasswordChar = '\0';
            this.txtSeZero.ReadOnly = true;
            this.txtSeZero.RegisterStatusText = false;
            this.txtSeZero.RegisterStatusUnit = false;
            this.txtSeZero.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSeZero.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.txtSeZero.SetPrecision = 2;
            this.txtSeZero.ShowIcon = false;
            this.txtSeZero.Size = new System.Drawing.Size(362, 20);
            this.txtSeZero.SuppressResize = true;
            this.txtSeZero.TabIndex = 39;
            this.txtSeZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSeZero.TextWidth = 160;
            this.txtSeZero.ToolTipIcon = null;
            this.txtSeZero.ToolTipText = "50...-50";
            this.txtSeZero.UnitTextId = "mm/s";
            this.txtSeZero.UseSystemPasswordChar = false;
            this.txtSeZero.VisibleLabel = true;
            this.txtSeZero.VisibleUnit = true;
            this.txtSeZero.WidthLabel = 115;
            this.txtSeZero.WidthUnit = 50;
            this.txtSeZero.WordWrap = true;
            // 
            // cmbPreAmp
            // 
            this.cmbPreAmp.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPreAmp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPreAmp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbPreAmp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbPreAmp.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbPreAmp.CaptionLabel = "Pre. Amp";
            this.cmbPreAmp.CaptionUnit = null;
            this.cmbPreAmp.ComboWidth = 197;
            this.cmbPreAmp.CycleTimeCombo = ((short)(0));
            this.cmbPreAmp.DataSource = null;
            this.cmbPreAmp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbPreAmp.DropDownHeight = 106;
            this.cmbPreAmp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreAmp.DropDownWidth = 100;
            this.cmbPreAmp.Editable = true;
            this.cmbPreAmp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPreAmp.FormatInfo = null;
            this.cmbPreAmp.FormattingEnabled = true;
            this.cmbPreAmp.IntegralHeight = true;
            this.cmbPreAmp.ItemHeight = 13;
            this.cmbPreAmp.LabelTextId = "Pre. Amp";
            this.cmbPreAmp.LeftCombo = 145;
            this.cmbPreAmp.LeftLabel = 0;
            this.cmbPreAmp.LeftUnit = 348;
            this.cmbPreAmp.Location = new System.Drawing.Point(436, 98);
            this.cmbPreAmp.MaxDropDownItems = 8;
            this.cmbPreAmp.MaxLength = 0;
            this.cmbPreAmp.Name = "cmbPreAmp";
            this.cmbPreAmp.ObjectNameCombo = "PrimaryCalcs_DR_PreampDrivenshieldSwitch";
            this.cmbPreAmp.ObjectNameUnit = "";
            this.cmbPreAmp.RegisterStatusCombo = false;
            this.cmbPreAmp.RegisterStatusUnit = false;
            this.cmbPreAmp.SelectedIndex = -1;
            this.cmbPreAmp.SelectedItem = null;
            this.cmbPreAmp.SelectedValue = null;
            this.cmbPreAmp.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Ok;
            this.cmbPreAmp.ShowIcon = true;
            this.cmbPreAmp.Size = new System.Drawing.Size(365, 21);
            this.cmbPreAmp.Sorted = false;
            this.cmbPreAmp.SuppressResize = true;
            this.cmbPreAmp.TabIndex = 37;
            this.cmbPreAmp.Tag = "1";
            this.cmbPreAmp.ToolTipIcon = null;
            this.cmbPreAmp.ToolTipText = "";
            this.cmbPreAmp.UnitTextId = "";
            this.cmbPreAmp.VisibleLabel = true;
            this.cmbPreAmp.VisibleUnit = true;
            this.cmbPreAmp.WidthLabel = 115;
            this.cmbPreAmp.WidthUnit = 15;
            // 
            // txtSeSpan
            // 
            this.txtSeSpan.AcceptsReturn = false;
            this.txtSeSpan.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSeSpan.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSeSpan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSeSpan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSeSpan.AutoSize = true;
            this.txtSeSpan.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSeSpan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSeSpan.CaptionLabel = "Se Span";
            this.txtSeSpan.CaptionUnit = "%";
            this.txtSeSpan.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSeSpan.CycleTimeText = ((short)(0));
            this.txtSeSpan.CycleTimeUnit = ((short)(0));
            this.txtSeSpan.HideSelection = true;
            this.txtSeSpan.LabelTextId = "Se Span";
            this.txtSeSpan.LeftLabel = 0;
            this.txtSeSpan.LeftText = 145;
            this.txtSeSpan.LeftUnit = 311;
            this.txtSeSpan.Lines = new string[0];
            this.txtSeSpan.Location = new System.Drawing.Point(18, 46);
            this.txtSeSpan.MaxLength = 32767;
            this.txtSeSpan.MaxLimt = "";
            this.txtSeSpan.MinLimt = "";
            this.txtSeSpan.Multiline = false;
            this.txtSeSpan.Name = "txtSeSpan";
            this.txtSeSpan.ObjectNameDispVal = "";
            this.txtSeSpan.ObjectNameText = "PrimaryCalcs_FC_TransmitterSpanRatio_value";
            this.txtSeSpan.ObjectNameUnit = "";
            this.txtSeSpan.PasswordChar = '\0';
            this.txtSeSpan.ReadOnly = true;
            this.txtSeSpan.RegisterStatusText = false;
            this.txtSeSpan.RegisterStatusUnit = false;
            this.txtSeSpan.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSeSpan.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.txtSeSpan.SetPrecision = 2;
            this.txtSeSpan.ShowIcon = false;
            this.txtSeSpan.Size = new System.Drawing.Size(342, 20);
            this.txtSeSpan.SuppressResize = true;
            this.txtSeSpan.TabIndex = 38;
            this.txtSeSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSeSpan.TextWidth = 160;
            this.txtSeSpan.ToolTipIcon = null;
            this.txtSeSpan.ToolTipText = "500...-500";
            this.txtSeSpan.UnitTextId = "%";
            this.txtSeSpan.UseSystemPasswordChar = false;
            this.txtSeSpan.VisibleLabel = true;
            this.txtSeSpan.VisibleUnit = true;
            this.txtSeSpan.WidthLabel = 115;
            this.txtSeSpan.WidthUnit = 30;
            this.txtSeSpan.WordWrap = true;
            // 
            // cmbExcitationFreq
            // 
            this.cmbExcitationFreq.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbExcitationFreq.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbExcitationFreq.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbExcitationFreq.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbExcitationFreq.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbExcitationFreq.CaptionLabel = "Excitation Freq.";
            this.cmbExcitationFreq.CaptionUnit = null;
            this.cmbExcitationFreq.ComboWidth = 197;
            this.cmbExcitationFreq.CycleTimeCombo = ((short)(0));
            this.cmbExcitationFreq.DataSource = null;
            this.cmbExcitationFreq.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbExcitationFreq.DropDownHeight = 106;
            this.cmbExcitationFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExcitationFreq.DropDownWidth = 100;
            this.cmbExcitationFreq.Editable = true;
            this.cmbExcitationFreq.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbExcitationFreq.FormatInfo = null;
            this.cmbExcitationFreq.FormattingEnabled = true;
            this.cmbExcitationFreq.IntegralHeight = true;
            this.cmbExcitationFreq.ItemHeight = 13;
            this.cmbExcitationFreq.LabelTextId = "Excitation Freq.";
            this.cmbExcitationFreq.LeftCombo = 145;
            this.cmbExcitationFreq.LeftLabel = 0;
            this.cmbExcitationFreq.LeftUnit = 348;
            this.cmbExcitationFreq.Location = new System.Drawing.Point(436, 72);
            this.cmbExcitationFreq.MaxDropDownItems = 8;
            this.cmbExcitationFreq.MaxLength = 0;
            this.cmbExcitationFreq.Name = "cmbExcitationFreq";
            this.cmbExcitationFreq.ObjectNameCombo = "PrimaryCalcs_DR_ExcitationFreq";
            this.cmbExcitationFreq.ObjectNameUnit = "";
            this.cmbExcitationFreq.RegisterStatusCombo = false;
            this.cmbExcitationFreq.RegisterStatusUnit = false;
            this.cmbExcitationFreq.SelectedIndex = -1;
            this.cmbExcitationFreq.SelectedItem = null;
            this.cmbExcitationFreq.SelectedValue = null;
            this.cmbExcitationFreq.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Ok;
            this.cmbExcitationFreq.ShowIcon = true;
            this.cmbExcitationFreq.Size = new System.Drawing.Size(365, 21);
            this.cmbExcitationFreq.Sorted = false;
            this.cmbExcitationFreq.SuppressResize = true;
            this.cmbExcitationFreq.TabIndex = 36;
            this.cmbExcitationFreq.Tag = "1";
            this.cmbExcitationFreq.ToolTipIcon = null;
            this.cmbExcitationFreq.ToolTipText = "";
            this.cmbExcitationFreq.UnitTextId = "";
            this.cmbExcitationFreq.VisibleLabel = true;
            this.cmbExcitationFreq.VisibleUnit = true;
            this.cmbExcitationFreq.WidthLabel = 115;
            this.cmbExcitationFreq.WidthUnit = 15;
            // 
            // cmbLineFreq
            // 
            this.cmbLineFreq.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLineFreq.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLineFreq.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLineFreq.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLineFreq.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLineFreq.CaptionLabel = "Line Freq";
            this.cmbLineFreq.CaptionUnit = null;
            this.cmbLineFreq.ComboWidth = 197;
            this.cmbLineFreq.CycleTimeCombo = ((short)(0));
            this.cmbLineFreq.DataSource = null;
            this.cmbLineFreq.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLineFreq.DropDownHeight = 106;
            this.cmbLineFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineFreq.DropDownWidth = 100;
            this.cmbLineFreq.Editable = true;
            this.cmbLineFreq.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLineFreq.FormatInfo = null;
            this.cmbLineFreq.FormattingEnabled = true;
            this.cmbLineFreq.IntegralHeight = true;
            this.cmbLineFreq.ItemHeight = 13;
            this.cmbLineFreq.LabelTextId = "Line Freq";
            this.cmbLineFreq.LeftCombo = 145;
            this.cmbLineFreq.LeftLabel = 0;
            this.cmbLineFreq.LeftUnit = 348;
            this.cmbLineFreq.Location = new System.Drawing.Point(18, 72);
            this.cmbLineFreq.MaxDropDownItems = 8;
            this.cmbLineFreq.MaxLength = 0;
            this.cmbLineFreq.Name = "cmbLineFreq";
            this.cmbLineFreq.ObjectNameCombo = "PrimaryCalcs_DR_LineFreq";
            this.cmbLineFreq.ObjectNameUnit = "";
            this.cmbLineFreq.RegisterStatusCombo = false;
            this.cmbLineFreq.RegisterStatusUnit = false;
            this.cmbLineFreq.SelectedIndex = -1;
            this.cmbLineFreq.SelectedItem = null;
            this.cmbLineFreq.SelectedValue = null;
            this.cmbLineFreq.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Ok;
            this.cmbLineFreq.ShowIcon = true;
            this.cmbLineFreq.Size = new System.Drawing.Size(365, 21);
            this.cmbLineFreq.Sorted = false;
            this.cmbLineFreq.SuppressResize = true;
            this.cmbLineFreq.TabIndex = 35;
            this.cmbLineFreq.Tag = "1";
            this.cmbLineFreq.ToolTipIcon = null;
            this.cmbLineFreq.ToolTipText = "";
            this.cmbLineFreq.UnitTextId = "";
            this.cmbLineFreq.VisibleLabel = true;
            this.cmbLineFreq.VisibleUnit = true;
            this.cmbLineFreq.WidthLabel = 115;
            this.cmbLineFreq.WidthUnit = 15;
            // 
            // cboMeterSize
            // 
            this.cboMeterSize.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMeterSize.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMeterSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboMeterSize.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboMeterSize.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboMeterSize.CaptionLabel = "Meter Size";
            this.cboMeterSize.CaptionUnit = null;
            this.cboMeterSize.ComboWidth = 197;
            this.cboMeterSize.CycleTimeCombo = ((short)(0));
            this.cboMeterSize.DataSource = null;
            this.cboMeterSize.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboMeterSize.DropDownHeight = 106;
            this.cboMeterSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeterSize.DropDownWidth = 100;
            this.cboMeterSize.Editable = true;
            this.cboMeterSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboMeterSize.FormatInfo = null;
            this.cboMeterSize.FormattingEnabled = true;
            this.cboMeterSize.IntegralHeight = true;
            this.cboMeterSize.ItemHeight = 13;
            this.cboMeterSize.LabelTextId = "Meter Size";
            this.cboMeterSize.LeftCombo = 145;
            this.cboMeterSize.LeftLabel = 0;
            this.cboMeterSize.LeftUnit = 348;
            this.cboMeterSize.Location = new System.Drawing.Point(436, 19);
            this.cboMeterSize.MaxDropDownItems = 8;
            this.cboMeterSize.MaxLength = 0;
            this.cboMeterSize.Name = "cboMeterSize";
            this.cboMeterSize.ObjectNameCombo = "PrimaryCalcs_FC_SensorDescription_boreType";
            this.cboMeterSize.ObjectNameUnit = "";
            this.cboMeterSize.RegisterStatusCombo = false;
            this.cboMeterSize.RegisterStatusUnit = false;
            this.cboMeterSize.SelectedIndex = -1;
            this.cboMeterSize.SelectedItem = null;
            this.cboMeterSize.SelectedValue = null;
            this.cboMeterSize.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Ok;
            this.cboMeterSize.ShowIcon = true;
            this.cboMeterSize.Size = new System.Drawing.Size(365, 21);
            this.cboMeterSize.Sorted = false;
            this.cboMeterSize.SuppressResize = true;
            this.cboMeterSize.TabIndex = 34;
            this.cboMeterSize.Tag = "1";
            this.cboMeterSize.ToolTipIcon = null;
            this.cboMeterSize.ToolTipText = "";
            this.cboMeterSize.UnitTextId = "";
            this.cboMeterSize.VisibleLabel = true;
            this.cboMeterSize.VisibleUnit = true;
            this.cboMeterSize.WidthLabel = 115;
            this.cboMeterSize.WidthUnit = 15;
            // 
            // cboSnsrType
            // 
            this.cboSnsrType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboSnsrType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboSnsrType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboSnsrType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboSnsrType.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboSnsrType.CaptionLabel = "Sensor Type";
            this.cboSnsrType.CaptionUnit = null;
            this.cboSnsrType.ComboWidth = 197;
            this.cboSnsrType.CycleTimeCombo = ((short)(0));
            this.cboSnsrType.DataSource = null;
            this.cboSnsrType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboSnsrType.DropDownHeight = 106;
            this.cboSnsrType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSnsrType.DropDownWidth = 100;
            this.cboSnsrType.Editable = true;
            this.cboSnsrType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboSnsrType.FormatInfo = null;
            this.cboSnsrType.FormattingEnabled = true;
            this.cboSnsrType.IntegralHeight = true;
            this.cboSnsrType.ItemHeight = 13;
            this.cboSnsrType.LabelTextId = "Sensor Type";
            this.cboSnsrType.LeftCombo = 145;
            this.cboSnsrType.LeftLabel = 0;
            this.cboSnsrType.LeftUnit = 348;
            this.cboSnsrType.Location = new System.Drawing.Point(18, 19);
            this.cboSnsrType.MaxDropDownItems = 8;
            this.cboSnsrType.MaxLength = 0;
            this.cboSnsrType.Name = "cboSnsrType";
            this.cboSnsrType.ObjectNameCombo = "PrimaryCalcs_FC_SensorDescription_sensorType";
            this.cboSnsrType.ObjectNameUnit = "";
            this.cboSnsrType.RegisterStatusCombo = false;
            this.cboSnsrType.RegisterStatusUnit = false;
            this.cboSnsrType.SelectedIndex = -1;
            this.cboSnsrType.SelectedItem = null;
            this.cboSnsrType.SelectedValue = null;
            this.cboSnsrType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Ok;
            this.cboSnsrType.ShowIcon = true;
            this.cboSnsrType.Size = new System.Drawing.Size(365, 21);
            this.cboSnsrType.Sorted = false;
            this.cboSnsrType.SuppressResize = true;
            this.cboSnsrType.TabIndex = 33;
            this.cboSnsrType.Tag = "1";
            this.cboSnsrType.ToolTipIcon = null;
            this.cboSnsrType.ToolTipText = "";
            this.cboSnsrType.UnitTextId = "";
            this.cboSnsrType.VisibleLabel = true;
            this.cboSnsrType.VisibleUnit = true;
            this.cboSnsrType.WidthLabel = 115;
            this.cboSnsrType.WidthUnit = 15;
            // 
            // txtSetPtCurr
            // 
            this.txtSetPtCurr.AcceptsReturn = false;
            this.txtSetPtCurr.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSetPtCurr.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSetPtCurr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSetPtCurr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSetPtCurr.AutoSize = true;
            this.txtSetPtCurr.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSetPtCurr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSetPtCurr.CaptionLabel = "Set Point Curr.";
            this.txtSetPtCurr.CaptionUnit = "mA";
            this.txtSetPtCurr.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSetPtCurr.CycleTimeText = ((short)(0));
            this.txtSetPtCurr.CycleTimeUnit = ((short)(0));
            this.txtSetPtCurr.HideSelection = true;
            this.txtSetPtCurr.LabelTextId = "Set Point Curr.";
            this.txtSetPtCurr.LeftLabel = 0;
            this.txtSetPtCurr.LeftText = 145;
            this.txtSetPtCurr.LeftUnit = 311;
            this.txtSetPtCurr.Lines = new string[0];
            this.txtSetPtCurr.Location = new System.Drawing.Point(18, 99);
            this.txtSetPtCurr.MaxLength = 32767;
            this.txtSetPtCurr.MaxLimt = "";
            this.txtSetPtCurr.MinLimt = "";
            this.txtSetPtCurr.Multiline = false;
            this.txtSetPtCurr.Name = "txtSetPtCurr";
            this.txtSetPtCurr.ObjectNameDispVal = "";
            this.txtSetPtCurr.ObjectNameText = "PrimaryCalcs_DR_SetPointCoilCurrent";
            this.txtSetPtCurr.ObjectNameUnit = "";
            this.txtSetPtCurr.PasswordChar = '\0';
            this.txtSetPtCurr.ReadOnly = true;
            this.txtSetPtCurr.RegisterStatusText = false;
            this.txtSetPtCurr.RegisterStatusUnit = false;
            this.txtSetPtCurr.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSetPtCurr.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.txtSetPtCurr.SetPrecision = 2;
            this.txtSetPtCurr.ShowIcon = false;
            this.txtSetPtCurr.Size = new System.Drawing.Size(342, 20);
            this.txtSetPtCurr.SuppressResize = true;
            this.txtSetPtCurr.TabIndex = 5;
            this.txtSetPtCurr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSetPtCurr.TextWidth = 160;
            this.txtSetPtCurr.ToolTipIcon = null;
            this.txtSetPtCurr.ToolTipText = "240...100";
            this.txtSetPtCurr.UnitTextId = "mA";
            this.txtSetPtCurr.UseSystemPasswordChar = false;
            this.txtSetPtCurr.VisibleLabel = true;
            this.txtSetPtCurr.VisibleUnit = true;
            this.txtSetPtCurr.WidthLabel = 115;
            this.txtSetPtCurr.WidthUnit = 30;
            this.txtSetPtCurr.WordWrap = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.btnEnterServiceMode);
            this.groupBox2.Controls.Add(this.btnValidatePassword);
            this.groupBox2.Location = new System.Drawing.Point(12, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(848, 97);
            this.groupBox2.TabIndex = 102;
            this.groupBox2.TabStop = false;
            // 
            // txtPassword
            // 
            this.txtPassword.AcceptsReturn = false;
            this.txtPassword.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPassword.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPassword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPassword.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPassword.AutoSize = true;
            this.txtPassword.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPassword.CaptionLabel = "Password";
            this.txtPassword.CaptionUnit = "";
            this.txtPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPassword.CycleTimeText = ((short)(0));
            this.txtPassword.CycleTimeUnit = ((short)(0));
            this.txtPassword.Enabled = false;
            this.txtPassword.HideSelection = true;
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPassword.LabelTextId = "Password";
            this.txtPassword.LeftLabel = 0;
            this.txtPassword.LeftText = 130;
            this.txtPassword.LeftUnit = 236;
            this.txtPassword.Lines = new string[0];
            this.txtPassword.Location = new System.Drawing.Point(16, 59);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtPassword.MaxLength = 32767;
            this.txtPassword.MaxLimt = "";
            this.txtPassword.MinLimt = "";
            this.txtPassword.Multiline = false;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.ObjectNameDispVal = "";
            this.txtPassword.ObjectNameText = "ServiceCode";
            this.txtPassword.ObjectNameUnit = "";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.RegisterStatusText = false;
            this.txtPassword.RegisterStatusUnit = false;
            this.txtPassword.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPassword.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.txtPassword.SetPrecision = 0;
            this.txtPassword.ShowIcon = false;
            this.txtPassword.Size = new System.Drawing.Size(257, 20);
            this.txtPassword.SuppressResize = true;
            this.txtPassword.TabIndex = 10;
            this.txtPassword.Tag = "1";
            this.txtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPassword.TextWidth = 100;
            this.txtPassword.ToolTipIcon = null;
            this.txtPassword.ToolTipText = "";
            this.txtPassword.UnitTextId = "";
            this.txtPassword.UseSystemPasswordChar = false;
            this.txtPassword.VisibleLabel = true;
            this.txtPassword.VisibleUnit = true;
            this.txtPassword.WidthLabel = 100;
            this.txtPassword.WidthUnit = 20;
            this.txtPassword.WordWrap = true;
            // 
            // btnEnterServiceMode
            // 
            this.btnEnterServiceMode.Location = new System.Drawing.Point(16, 19);
            this.btnEnterServiceMode.Name = "btnEnterServiceMode";
            this.btnEnterServiceMode.Size = new System.Drawing.Size(148, 23);
            this.btnEnterServiceMode.TabIndex = 5;
            this.btnEnterServiceMode.Text = "Enter Service Mode";
            this.btnEnterServiceMode.UseVisualStyleBackColor = true;
            this.btnEnterServiceMode.Click += new System.EventHandler(this.btnEnterServiceMode_Click);
            // 
            // btnValidatePassword
            // 
            this.btnValidatePassword.Enabled = false;
            this.btnValidatePassword.Location = new System.Drawing.Point(359, 56);
            this.btnValidatePassword.Name = "btnValidatePassword";
            this.btnValidatePassword.Size = new System.Drawing.Size(159, 23);
            this.btnValidatePassword.TabIndex = 6;
            this.btnValidatePassword.Text = "Validate Password";
            this.btnValidatePassword.UseVisualStyleBackColor = true;
            this.btnValidatePassword.Click += new System.EventHandler(this.btnValidatePassword_Click_1);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtReyCorTermMax, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtProbeBore, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtReyPipeSize, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtProbeVmaxDN, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnWriteToDevice, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(14, 151);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(826, 91);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // btnWriteToDevice
            // 
            this.btnWriteToDevice.Location = new System.Drawing.Point(3, 55);
            this.btnWriteToDevice.Name = "btnWriteToDevice";
            this.btnWriteToDevice.Size = new System.Drawing.Size(159, 32);
            this.btnWriteToDevice.TabIndex = 12;
            this.btnWriteToDevice.Text = "Write Sensor Setup";
            this.btnWriteToDevice.UseVisualStyleBackColor = true;
            this.btnWriteToDevice.Click += new System.EventHandler(this.btnWriteToDevice_Click);
            // 
            // txtReyPipeSize
            // 
            this.txtReyPipeSize.AcceptsReturn = false;
            this.txtReyPipeSize.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReyPipeSize.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReyPipeSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtReyPipeSize.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReyPipeSize.AutoSize = true;
            this.txtReyPipeSize.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReyPipeSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtReyPipeSize.CaptionLabel = "Rey. pipe size Cor.";
            this.txtReyPipeSize.CaptionUnit = "";
            this.txtReyPipeSize.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReyPipeSize.CycleTimeText = ((short)(0));
            this.txtReyPipeSize.CycleTimeUnit = ((short)(0));
            this.txtReyPipeSize.HideSelection = true;
            this.txtReyPipeSize.LabelTextId = "Rey. pipe size Cor.";
            this.txtReyPipeSize.LeftLabel = 0;
            this.txtReyPipeSize.LeftText = 145;
            this.txtReyPipeSize.LeftUnit = 311;
            this.txtReyPipeSize.Lines = new string[0];
            this.txtReyPipeSize.Location = new System.Drawing.Point(421, 3);
            this.txtReyPipeSize.MaxLength = 32767;
            this.txtReyPipeSize.MaxLimt = "";
            this.txtReyPipeSize.MinLimt = "";
            this.txtReyPipeSize.Multiline = false;
            this.txtReyPipeSize.Name = "txtReyPipeSize";
            this.txtReyPipeSize.ObjectNameDispVal = "";
            this.txtReyPipeSize.ObjectNameText = "PrimaryCalcs_FC_ReynoldsCorrectionPipeSizeNormalizngConstant";
            this.txtReyPipeSize.ObjectNameUnit = "";
            this.txtReyPipeSize.PasswordChar = '\0';
            this.txtReyPipeSize.ReadOnly = true;
            this.txtReyPipeSize.RegisterStatusText = false;
            this.txtReyPipeSize.RegisterStatusUnit = false;
            this.txtReyPipeSize.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReyPipeSize.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.txtReyPipeSize.SetPrecision = 2;
            this.txtReyPipeSize.ShowIcon = false;
            this.txtReyPipeSize.Size = new System.Drawing.Size(375, 20);
            this.txtReyPipeSize.SuppressResize = true;
            this.txtReyPipeSize.TabIndex = 44;
            this.txtReyPipeSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReyPipeSize.TextWidth = 160;
            this.txtReyPipeSize.ToolTipIcon = null;
            this.txtReyPipeSize.ToolTipText = "-50...50";
            this.txtReyPipeSize.UnitTextId = "";
            this.txtReyPipeSize.UseSystemPasswordChar = false;
            this.txtReyPipeSize.VisibleLabel = true;
            this.txtReyPipeSize.VisibleUnit = true;
            this.txtReyPipeSize.WidthLabel = 115;
            this.txtReyPipeSize.WidthUnit = 100;
            this.txtReyPipeSize.WordWrap = true;
            // 
            // txtReyCorTermMax
            // 
            this.txtReyCorTermMax.AcceptsReturn = false;
            this.txtReyCorTermMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReyCorTermMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReyCorTermMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtReyCorTermMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReyCorTermMax.AutoSize = true;
            this.txtReyCorTermMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReyCorTermMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtReyCorTermMax.CaptionLabel = "Rey. cor. term. max";
            this.txtReyCorTermMax.CaptionUnit = "";
            this.txtReyCorTermMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReyCorTermMax.CycleTimeText = ((short)(0));
            this.txtReyCorTermMax.CycleTimeUnit = ((short)(0));
            this.txtReyCorTermMax.HideSelection = true;
            this.txtReyCorTermMax.LabelTextId = "Rey. cor. term. max";
            this.txtReyCorTermMax.LeftLabel = 0;
            this.txtReyCorTermMax.LeftText = 145;
            this.txtReyCorTermMax.LeftUnit = 311;
            this.txtReyCorTermMax.Lines = new string[0];
            this.txtReyCorTermMax.Location = new System.Drawing.Point(3, 3);
            this.txtReyCorTermMax.MaxLength = 32767;
            this.txtReyCorTermMax.MaxLimt = "";
            this.txtReyCorTermMax.MinLimt = "";
            this.txtReyCorTermMax.Multiline = false;
            this.txtReyCorTermMax.Name = "txtReyCorTermMax";
            this.txtReyCorTermMax.ObjectNameDispVal = "";
            this.txtReyCorTermMax.ObjectNameText = "PrimaryCalcs_FC_ReynoldsCorrectionCorrectionTermMax";
            this.txtReyCorTermMax.ObjectNameUnit = "";
            this.txtReyCorTermMax.PasswordChar = '\0';
            this.txtReyCorTermMax.ReadOnly = true;
            this.txtReyCorTermMax.RegisterStatusText = false;
            this.txtReyCorTermMax.RegisterStatusUnit = false;
            this.txtReyCorTermMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReyCorTermMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.txtReyCorTermMax.SetPrecision = 2;
            this.txtReyCorTermMax.ShowIcon = false;
            this.txtReyCorTermMax.Size = new System.Drawing.Size(327, 20);
            this.txtReyCorTermMax.SuppressResize = true;
            this.txtReyCorTermMax.TabIndex = 45;
            this.txtReyCorTermMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReyCorTermMax.TextWidth = 160;
            this.txtReyCorTermMax.ToolTipIcon = null;
            this.txtReyCorTermMax.ToolTipText = "-50...50";
            this.txtReyCorTermMax.UnitTextId = "";
            this.txtReyCorTermMax.UseSystemPasswordChar = false;
            this.txtReyCorTermMax.VisibleLabel = true;
            this.txtReyCorTermMax.VisibleUnit = true;
            this.txtReyCorTermMax.WidthLabel = 115;
            this.txtReyCorTermMax.WidthUnit = 15;
            this.txtReyCorTermMax.WordWrap = true;
            // 
            // txtProbeVmaxDN
            // 
            this.txtProbeVmaxDN.AcceptsReturn = false;
            this.txtProbeVmaxDN.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProbeVmaxDN.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProbeVmaxDN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProbeVmaxDN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProbeVmaxDN.AutoSize = true;
            this.txtProbeVmaxDN.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProbeVmaxDN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProbeVmaxDN.CaptionLabel = "Probe Vmax DN";
            this.txtProbeVmaxDN.CaptionUnit = "m/s";
            this.txtProbeVmaxDN.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProbeVmaxDN.CycleTimeText = ((short)(0));
            this.txtProbeVmaxDN.CycleTimeUnit = ((short)(0));
            this.txtProbeVmaxDN.HideSelection = true;
            this.txtProbeVmaxDN.LabelTextId = "Probe Vmax DN";
            this.txtProbeVmaxDN.LeftLabel = 0;
            this.txtProbeVmaxDN.LeftText = 145;
            this.txtProbeVmaxDN.LeftUnit = 311;
            this.txtProbeVmaxDN.Lines = new string[0];
            this.txtProbeVmaxDN.Location = new System.Drawing.Point(421, 29);
            this.txtProbeVmaxDN.MaxLength = 32767;
            this.txtProbeVmaxDN.MaxLimt = "";
            this.txtProbeVmaxDN.MinLimt = "";
            this.txtProbeVmaxDN.Multiline = false;
            this.txtProbeVmaxDN.Name = "txtProbeVmaxDN";
            this.txtProbeVmaxDN.ObjectNameDispVal = "";
            this.txtProbeVmaxDN.ObjectNameText = "PrimaryCalcs_FC_ProbeVmaxDN";
            this.txtProbeVmaxDN.ObjectNameUnit = "";
            this.txtProbeVmaxDN.PasswordChar = '\0';
            this.txtProbeVmaxDN.ReadOnly = true;
            this.txtProbeVmaxDN.RegisterStatusText = false;
            this.txtProbeVmaxDN.RegisterStatusUnit = false;
            this.txtProbeVmaxDN.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProbeVmaxDN.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.txtProbeVmaxDN.SetPrecision = 3;
            this.txtProbeVmaxDN.ShowIcon = false;
            this.txtProbeVmaxDN.Size = new System.Drawing.Size(348, 20);
            this.txtProbeVmaxDN.SuppressResize = true;
            this.txtProbeVmaxDN.TabIndex = 9;
            this.txtProbeVmaxDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProbeVmaxDN.TextWidth = 160;
            this.txtProbeVmaxDN.ToolTipIcon = null;
            this.txtProbeVmaxDN.ToolTipText = "1.0000...20.000";
            this.txtProbeVmaxDN.UnitTextId = "m/s";
            this.txtProbeVmaxDN.UseSystemPasswordChar = false;
            this.txtProbeVmaxDN.VisibleLabel = true;
            this.txtProbeVmaxDN.VisibleUnit = true;
            this.txtProbeVmaxDN.WidthLabel = 115;
            this.txtProbeVmaxDN.WidthUnit = 35;
            this.txtProbeVmaxDN.WordWrap = true;
            // 
            // txtProbeBore
            // 
            this.txtProbeBore.AcceptsReturn = false;
            this.txtProbeBore.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProbeBore.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProbeBore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProbeBore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProbeBore.AutoSize = true;
            this.txtProbeBore.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProbeBore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProbeBore.CaptionLabel = "Probe Bore";
            this.txtProbeBore.CaptionUnit = "mm";
            this.txtProbeBore.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProbeBore.CycleTimeText = ((short)(0));
            this.txtProbeBore.CycleTimeUnit = ((short)(0));
            this.txtProbeBore.HideSelection = true;
            this.txtProbeBore.LabelTextId = "Probe Bore";
            this.txtProbeBore.LeftLabel = 0;
            this.txtProbeBore.LeftText = 145;
            this.txtProbeBore.LeftUnit = 311;
            this.txtProbeBore.Lines = new string[0];
            this.txtProbeBore.Location = new System.Drawing.Point(3, 29);
            this.txtProbeBore.MaxLength = 32767;
            this.txtProbeBore.MaxLimt = "";
            this.txtProbeBore.MinLimt = "";
            this.txtProbeBore.Multiline = false;
            this.txtProbeBore.Name = "txtProbeBore";
            this.txtProbeBore.ObjectNameDispVal = "";
            this.txtProbeBore.ObjectNameText = "PrimaryCalcs_FC_ProbeSize";
            this.txtProbeBore.ObjectNameUnit = "";
            this.txtProbeBore.PasswordChar = '\0';
            this.txtProbeBore.ReadOnly = true;
            this.txtProbeBore.RegisterStatusText = false;
            this.txtProbeBore.RegisterStatusUnit = false;
            this.txtProbeBore.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProbeBore.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.txtProbeBore.SetPrecision = 2;
            this.txtProbeBore.ShowIcon = false;
            this.txtProbeBore.Size = new System.Drawing.Size(412, 20);
            this.txtProbeBore.SuppressResize = true;
            this.txtProbeBore.TabIndex = 3;
            this.txtProbeBore.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProbeBore.TextWidth = 160;
            this.txtProbeBore.ToolTipIcon = null;
            this.txtProbeBore.ToolTipText = "1.0000-2400.0";
            this.txtProbeBore.UnitTextId = "mm";
            this.txtProbeBore.UseSystemPasswordChar = false;
            this.txtProbeBore.VisibleLabel = true;
            this.txtProbeBore.VisibleUnit = true;
            this.txtProbeBore.WidthLabel = 115;
            this.txtProbeBore.WidthUnit = 100;
            this.txtProbeBore.WordWrap = true;
            // 
            // Sensor_Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpSensor1);
            this.Name = "Sensor_Setup";
            this.Size = new System.Drawing.Size(1035, 538);
            this.Tag = "Device Info";
            this.Load += new System.EventHandler(this.DeviceInfo_Load);
            this.grpSensor1.ResumeLayout(false);
            this.grpSensor1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion 

        #region Constants

        /// <summary>
        /// Source name passed to every trace and debug message this page writes, so its log lines
        /// can be told apart.
        /// </summary>
        private const string COMPONENT_NAME = "Sensor Setup";
        private const int COMBO_WIDTH = 160; 

        #endregion

        #region Variables

        /// <summary>
        /// Variable for holding reference of IAppletItemManager
        /// </summary>
        private IAppletItemManager _objAppItemManager;

        /// <summary>
        /// Host view that supplies resource strings, the password status and upload events, and
        /// ForceSequence. It is set through SetAlwaysView and cleared to null by Cleanup.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private DTGSVItems objDtgItems;
        private StreamWriter strmWriter;

        public DataTable _allParams;

        #endregion

        #region Declarations

        /// <summary>
        /// Variable for holding reference of DTGSVItems
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// Variable for holding the view handle
        /// </summary>
        private int _intViewHandle;

        /// <summary>
        /// Variable for holding Boolean value indication whether the component is disposed
        /// </summary>
        private Boolean _blnDisposed;




        /// <summary>
        /// Message box helper, fetched in SetAppletItemManagRef before the password status handler
        /// is subscribed, so that handler always finds it assigned.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Designer-created child controls; each one is built and placed in InitializeComponent,
        /// and the enable lists below switch them between locked and editable.
        /// </summary>
        private DTGLabelTextUnit txtCalFlag;
        private GroupBox grpSensor1;
        private DTGLabelTextUnit txtSetPtCurr;
        /// <summary>
        /// Shared debugger instance used for all trace and debug output from this page.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private DTGLblCmbUnit cmbExcitationFreq;
        private DTGLblCmbUnit cmbLineFreq;
        private DTGLblCmbUnit cboMeterSize;
        private DTGLblCmbUnit cboSnsrType;
        private DTGLblCmbUnit cmbPreAmp;
        private DTGLabelTextUnit txtSeZero;
        private DTGLabelTextUnit txtSeSpan;
        private GroupBox groupBox2;
        /// <summary>
        /// Masked entry for the service password; its text is cleared after every write, and it is
        /// enabled only between Enter Service Mode and Validate Password.
        /// </summary>
        private DTGLabelTextUnit txtPassword;
        private Button btnEnterServiceMode;
        private Button btnValidatePassword;
        private DTGLblCmbUnit cmbSnsrTFEFunc;
        private Button btnWriteToDevice;
        private TableLayoutPanel tableLayoutPanel1;
        private DTGLabelTextUnit txtReyCorTermMax;
        private DTGLabelTextUnit txtProbeBore;
        private DTGLabelTextUnit txtReyPipeSize;
        private DTGLabelTextUnit txtProbeVmaxDN;
        
        #endregion

        #region Constructor

        /// <summary>
        /// Creates the page in its locked state; no device items are registered until the host
        /// calls SetAppletItemManagRef.
        /// </summary>
        public Sensor_Setup()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it sets widths and enabled flags on
            // controls that InitializeComponent creates; swapping the two calls would fail on null
            // controls.
            InitSize();
        }

        /// <summary>
        /// Initializing the size of the combo box and disabling the editable fields
        /// </summary>
        private void InitSize()
        {
            // Replaces the designer combo width of 197 with COMBO_WIDTH, so all six combos line up
            // at 160.
            cboSnsrType.ComboWidth = COMBO_WIDTH;
            cboMeterSize.ComboWidth = COMBO_WIDTH;
            cmbLineFreq.ComboWidth = COMBO_WIDTH;
            cmbExcitationFreq.ComboWidth = COMBO_WIDTH;
            cmbPreAmp.ComboWidth = COMBO_WIDTH;
            cmbSnsrTFEFunc.ComboWidth = COMBO_WIDTH;

            // Every editable field and the write button start disabled. They stay so until the
            // service password status reports success.
            cboSnsrType.Enabled = false;
            cboMeterSize.Enabled = false;
            txtSeSpan.Enabled = false;
            txtSeZero.Enabled = false;
            cmbLineFreq.Enabled = false;
            cmbExcitationFreq.Enabled = false;
            txtSetPtCurr.Enabled = false;
            cmbPreAmp.Enabled = false;
            cmbSnsrTFEFunc.Enabled = false;
            txtCalFlag.Enabled = false;
            txtReyPipeSize.Enabled = false;
            txtReyCorTermMax.Enabled = false;
            btnWriteToDevice.Enabled = false;
            txtProbeBore.Enabled = false;
            txtProbeVmaxDN.Enabled = false;
        }
        #endregion

        #region GUIEvents
        /// <summary>
        /// when culture is changed, this method will update the contents on the page.
        /// </summary>
        internal void RefreshUI(IAlwaysView _objAlwaysView)
        {
            // With no view available, the group caption keeps its designer text.
            if (_objAlwaysView == null)
                return;

            //Change the GroupBox Sensor Setup as Sensor Setup
            grpSensor1.Text = _objAlwaysView.LoadResString("SENSORSETUP");
        } 





        /// <summary>
        /// Get the instance of the IAlwaysView
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {

            // Must be assigned before SetAppletItemManagRef, which subscribes to an event on this
            // object.
            set { _objAlwaysView = value; }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Reads the first and last sensor calibration dates and stores them as year-month-day strings
        /// </summary>
        private void UpdateCalibrationDates()
        {
            // These are doubles because GetItemUIntValue returns through double out parameters,
            // which is also why the year offset is added as 1900d.
            double day;
            double month;
            double year;

            // The three reads fill day, month and year in turn; the string below joins them in
            // year, month, day order separated by hyphens.
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_day", true, out day);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_month", true, out month);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_year", true, out year);
            // The device stores the year as an offset from 1900. A stored 124 becomes 2024.
            year = 1900d + year;
            // The first calibration date is stored as a year-month-day string under FirstCallDate.
            string calDate = year.ToString("") + "-" + month.ToString("") + "-" + day.ToString("");
            // The composed date is written to a local string object, so later readers of
            // FirstCallDate see the text and not the raw day, month and year values.
            DTMHelper.UpdateStringSVDObject("FirstCallDate", calDate);

            // day, month and year are reused. The first date has already been written to
            // FirstCallDate, so overwriting them here is harmless.
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_day", true, out day);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_month", true, out month);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_year", true, out year);
            // Same offset as the first date: stored 99 gives 1999 and stored 125 gives 2025.
            year = 1900d + year;
            calDate = year.ToString("") + "-" + month.ToString("") + "-" + day.ToString("");
            // LastCallDate is written only after FirstCallDate, so a failure in the second group
            // of reads leaves the first date already stored.
            DTMHelper.UpdateStringSVDObject("LastCallDate", calDate);
        }
        #endregion 

        #region Public Methods
        /// <summary>
        /// Called when a full or partial read has completed
        /// </summary>
        /// <param name="sender">sender parameters</param>
        /// <param name="e">Event Argument Parameters</param>
        private void ObjAlwaysViewFullorPartialReadCompleted(object sender, CustomEventArgs e)
        {
            // Queues the update on the UI thread when called from another thread. BeginInvoke
            // returns without waiting for it to run.
            if (!InvokeRequired)
            {
                
                // Already on the UI thread, so the dates are refreshed before the handler returns.
                UpdateCalibrationDates();
            }
            else
            {
               
                // The handler returns at once and the dates are refreshed later on the UI thread;
                // a caller that reads FirstCallDate right after the event may still see the old
                // value.
                BeginInvoke(new MethodInvoker(UpdateCalibrationDates));
            }
        }

        #endregion

        #region IView MEMBERS
        /// <summary>
        /// Cleanup the resources
        /// </summary>
        /// <returns>Status of the operation</returns>
        public ViewResult Destroy()
        {
            // Unsubscribe before Cleanup, because Cleanup sets _objAlwaysView to null and the
            // handlers could no longer be removed afterwards.
            if (_objAlwaysView != null)
            {
                // Both handlers are the ones added in SetAppletItemManagRef; removing them stops
                // later password or upload events from reaching a page that is being torn down.
                _objAlwaysView.ServicePasswordStatus -= ObjAlwaysViewServicePasswordStatus;
                _objAlwaysView.FullorPartialUploadCompleted -= ObjAlwaysViewFullorPartialReadCompleted;
            }
            // Runs even when _objAlwaysView was never assigned, so Destroy can be called on a page
            // that was never registered.
            Cleanup();
            // Success is reported whenever Cleanup returns, including when Cleanup caught and
            // logged a NullReferenceException.
            return ViewResult.ESuccess;
        }

        /// <summary>
        /// Releases the device registration and drops the host view reference; the disposed flag is
        /// set only at the end of the try block, so a caught exception leaves the flag false and a
        /// later call tries again.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Makes Cleanup safe to call more than once. Later calls return without touching
                // anything.
                if (_blnDisposed)
                    return;

                // Null when SetAppletItemManagRef never ran; then only the view reference and the
                // disposed flag are reset.
                if (_objDtgItems != null)
                {
                    // The view is unregistered from the applet item manager before the items
                    // object is disposed.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }

                // After this, any button handler that calls ForceSequence has no host view to
                // call.
                _objAlwaysView = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here. Any other exception propagates to
                // the caller of Destroy.
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.EError, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Hide the contents on the screen
        /// </summary>
        /// <returns>
        /// Status of the operation
        /// </returns>
        public ViewResult Hide()
        {
            // There is no page-specific work when hiding; success is reported in every case.
            return ViewResult.ESuccess;
        }


        /// <summary>
        /// Method for processing the APIs and update the display
        /// </summary>
        /// <param name="lAppletItemHandle">ID number specifying the SVD Object</param>
        /// <param name="bShadowValue">Flag indicating whether the value for which Indication is sent is a Shadow value or not</param>
        /// <param name="lStateInfo">Error Code indicating the status of API</param>
        /// <param name="lUserlong">User Identifier indicating the Api under use</param>
        /// <returns>
        /// Status of the operation
        /// </returns>
        public ViewResult NotifyChanged(Int32 lAppletItemHandle, Boolean bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                // Returns EFail until SetAppletItemManagRef has stored the manager.
                if (_objAppItemManager == null)
                    return ViewResult.EFail;

                // Receives the registered name of the item behind the handle, so the switch below
                // compares item names and not handle numbers.
                string m_Append;
                uint value = 0;

                // The handle is the one assigned by the manager when SetAppletItemManagRef
                // registered the item by name.
                _objAppItemManager.GetItemName(lAppletItemHandle, out m_Append);

              

                // Only the sensor type item is acted on. Notifications for any other registered
                // item fall through to default and change nothing.
                switch (m_Append)
                {

                    // Of the three items registered in SetAppletItemManagRef, only this one has a
                    // case; backwards-comp state and the other registered name both reach default.
                    case "PrimaryCalcs_FC_SensorDescription_sensorType":
                        {
                            _objAppItemManager.GetUIntEx(lAppletItemHandle, ref value, false);
                            // Notifications may arrive off the UI thread, so the visibility change
                            // is queued with BeginInvoke. ReynoldNumber reads the sensor type
                            // itself when it runs, so the queued call sees the value current at
                            // that moment.
                            if (InvokeRequired)
                            {
                                MethodInvoker delegateMethod = ReynoldNumber;
                                BeginInvoke(delegateMethod);
                                // This break leaves the switch, so control goes on to the ESuccess
                                // return after the try block.
                                break;
                            }
                            else
                            {
                                ReynoldNumber();
                                break;
                            }
                        }


                        
                    default:
                        break;
                }

            }
            catch (NullReferenceException ex)
            {
                // Any failure while handling a notification is logged with its stack trace and
                // reported as EFail.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Exception Occured in Digital Input : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Stack Trace :" + ex.StackTrace);
                return ViewResult.EFail;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Exception Occured in Digital Input : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Stack Trace :" + ex.StackTrace);
                return ViewResult.EFail;
            }



            // Reached for handled and unhandled item names alike, so an unknown name is not
            // treated as an error.
            return ViewResult.ESuccess;
        }

        /// <summary>
        /// Sets the Applet Item Manager Reference
        /// </summary>
        /// <param name="lViewHandle">Specifies Handle Number for the View</param>
        /// <param name="clsAppletItemManager">Specifies Reference for the Applet Item Manager</param>
        /// <returns>
        /// Status of the operation
        /// </returns>
        public ViewResult SetAppletItemManagRef(Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // One variable is passed by ref to all three registrations and is never checked,
                // so after the calls it holds whatever the last registration wrote.
                Int32 lRegResult = -1;

                // Stored before any registration, so NotifyChanged can resolve item names as soon
                // as the first notification arrives.
                _objAppItemManager = clsAppletItemManager;
                // Every registration is attempted even if an earlier one failed. Any single
                // failure makes the overall result EFail, and each failure is logged.
                var blnSuccessful = true;

                // Created before the registrations; Cleanup later unregisters the view through
                // this object and then disposes it.
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // sensor type
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_FC_SensorDescription_sensorType",
                    false, lViewHandle, ref lRegResult, 0, 0) !=
                    0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Failed to Register SVD Object PrimaryCalcs_FC_SensorDescription_sensorType");
                    blnSuccessful = false;
                }





                // Backwards comp enabled state
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BackwardsCompEnabledState",
                    false, lViewHandle, ref lRegResult, 0, 0) !=
                    0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Failed to Register SVD Object PrimaryCalcs_HASH_BackwardsCompEnabledState");
                    blnSuccessful = false;
                }

                // Registered the same way as the two named items; a failure here also turns the
                // overall result into EFail.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration",
                    false, lViewHandle, ref lRegResult, 0, 0) !=
                    0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Failed to Register SVD Object dummyobjectforregistration");
                    blnSuccessful = false;
                }


               
                // The calibration dates are refreshed once here at registration. Later refreshes
                // come only from ObjAlwaysViewFullorPartialReadCompleted.
                UpdateCalibrationDates();
                // Assigned before the handlers are added, because
                // ObjAlwaysViewServicePasswordStatus uses it for both its success and failure
                // messages.
                objDlg = Dlg.GetInstance;
                // SetAlwaysView must have been called first. If _objAlwaysView is null, this
                // throws after the registrations above have already been made, and the catch
                // returns EFail.
                _objAlwaysView.ServicePasswordStatus += ObjAlwaysViewServicePasswordStatus;
                _objAlwaysView.FullorPartialUploadCompleted += ObjAlwaysViewFullorPartialReadCompleted;
                

                // Example: the sensor type and dummy registrations succeed but the backwards-comp
                // one fails, so blnSuccessful is false and EFail is returned, even though the
                // dates were refreshed and both events subscribed.
                return blnSuccessful ? ViewResult.ESuccess : ViewResult.EFail;
            }

            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Stack Trace :" + ex.StackTrace);
                return ViewResult.EFail;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EError, "Stack Trace :" + ex.StackTrace);
                return ViewResult.EFail;
            }
        }

        /// <summary>
        /// Show the contents on the screen
        /// </summary>
        /// <returns>
        /// Status of the operation
        /// </returns>
        public ViewResult Show()
        {
            return ViewResult.ESuccess;
        }
        #endregion

        #region Form Events 
        /// <summary>
        /// Attached to this control's Load event in InitializeComponent; the body is empty, so the
        /// field states come only from InitSize and later events.
        /// </summary>
        private void DeviceInfo_Load(object sender, EventArgs e)
        {
        }
        #endregion

        private void ReynoldNumber()
        {
            // The sensor type is read by object name at the moment this runs, not from the
            // notification that triggered it.
            uint value = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_FC_SensorDescription_sensorType", false);
            // Only sensor type 1 shows the Reynolds correction fields. Every other value,
            // including 0, hides them.
            if (value == 1)
            {
                txtReyPipeSize.Visible = true;
                txtReyCorTermMax.Visible = true;
            }
            else
            {
                txtReyPipeSize.Visible = false;
                txtReyCorTermMax.Visible = false;
            }
        }

        /// <summary>
        /// Reads the same sensor type item as ReynoldNumber; with both applied, type 1 shows only
        /// the Reynolds pair, type 2 only the probe pair, and any other type shows neither.
        /// </summary>
        private void ProbBore_VmaxDN()
        {
            uint value = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_FC_SensorDescription_sensorType", false);
            uint transmType = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
            // Only sensor type 2 shows the probe bore and probe Vmax fields. Every other value
            // hides them.
            if (value == 2)
            {
                txtProbeBore.Visible = true;
                txtProbeVmaxDN.Visible = true;
            }
            else
            {
                txtProbeBore.Visible = false;
                txtProbeVmaxDN.Visible = false;
            }
        }

        /// <summary>
        /// Reads the backwards-comp state item, which SetAppletItemManagRef registers for this
        /// view. Example: a state of 1 enables all fourteen fields, and a state of 2 disables them
        /// all.
        /// </summary>
        private void EnableDisableSensorSetup()
        {
            // Only a state of exactly 1 enables the fields, and any other value disables all of
            // them. The write button is not changed here.
            uint value = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BackwardsCompEnabledState", false);
            
            cboSnsrType.Enabled = value == 0x01;
            cboMeterSize.Enabled = value == 0x01;
            txtSeSpan.Enabled = value == 0x01;
            txtSeZero.Enabled = value == 0x01;
            cmbLineFreq.Enabled = value == 0x01;
            cmbExcitationFreq.Enabled = value == 0x01;
            txtSetPtCurr.Enabled = value == 0x01;
            cmbPreAmp.Enabled = value == 0x01;
            cmbSnsrTFEFunc.Enabled = value == 0x01;
            txtCalFlag.Enabled = value == 0x01;
            txtReyPipeSize.Enabled = value == 0x01;
            txtReyCorTermMax.Enabled = value == 0x01;
            txtProbeBore.Enabled = value == 0x01;
            txtProbeVmaxDN.Enabled = value == 0x01;
            
            


        }

        private void txtCalFlag_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the password controls change here. The Enter Service Mode button is disabled so it
        /// cannot be pressed again until Validate Password re-enables it.
        /// </summary>
        private void btnEnterServiceMode_Click(object sender, EventArgs e)
        {
            // Entering service mode only opens password entry. The setup fields stay disabled
            // until the password status handler reports success.
            txtPassword.Enabled = true;
            btnValidatePassword.Enabled = true;
            btnEnterServiceMode.Enabled = false;

        }

        /// <summary>
        /// The password is not passed to ForceSequence; the field is tied to the ServiceCode object
        /// name in the designer.
        /// </summary>
        private void btnValidatePassword_Click_1(object sender, EventArgs e)
        {

            // The result is not checked here. Fields are unlocked only by
            // ObjAlwaysViewServicePasswordStatus. The entry controls go back to their locked state
            // at once, whatever the outcome.
            _objAlwaysView.ForceSequence("WRITEDPACCESSLEVEL");
            btnEnterServiceMode.Enabled = true;
            txtPassword.Enabled = false;
            btnValidatePassword.Enabled = false;
        }

        /// <summary>
        /// Raised by the host view after the access sequence runs; it reads only e.GetValue to
        /// decide between unlocking and reporting failure.
        /// </summary>
        private void ObjAlwaysViewServicePasswordStatus(object sender, CustomEventArgs e)
        {
            // A status of 0 means the password was accepted. Any other value only shows the error
            // message and leaves every field as it was.
            if (e.GetValue == 0)
            {
                 // The message box is shown before the fields are enabled, so the fields unlock
                 // only after this call returns.
                 objDlg.DTGMessageBox("Service Mode Active", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Writing Service Mode", "", 0);
                // This enable list matches the disable lists in InitSize and
                // btnWriteToDevice_Click. A new field must be added to all three, and to
                // EnableDisableSensorSetup if the backwards-comp state should govern it.
                cboSnsrType.Enabled = true;
                cboMeterSize.Enabled = true;
                txtSeSpan.Enabled = true;
                txtSeZero.Enabled = true;
                cmbLineFreq.Enabled = true;
                cmbExcitationFreq.Enabled = true;
                txtSetPtCurr.Enabled = true;
                cmbPreAmp.Enabled = true;
                cmbSnsrTFEFunc.Enabled = true;
                txtCalFlag.Enabled = true;
                txtReyPipeSize.Enabled = true;
                txtReyCorTermMax.Enabled = true;
                btnWriteToDevice.Enabled = true;
                txtProbeBore.Enabled = true;
                txtProbeVmaxDN.Enabled = true;
               
            }
            else
            {
            // Validate Password has already relocked the entry controls, so another attempt starts
            // again from Enter Service Mode.
            objDlg.DTGMessageBox("Password entered is incorrect.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Writing Service Mode", "", 0);
            }
        }

        /// <summary>
        /// Enter Service Mode stays enabled from the validate step, so the user can start a new
        /// unlock right after writing.
        /// </summary>
        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            // After the write is requested, the page relocks and the password is cleared. Another
            // write needs a new password validation.
            _objAlwaysView.ForceSequence("WRITESENSORSETUP");

            cboSnsrType.Enabled = false;
            cboMeterSize.Enabled = false;
            txtSeSpan.Enabled = false;
            txtSeZero.Enabled = false;
            cmbLineFreq.Enabled = false;
            cmbExcitationFreq.Enabled = false;
            txtSetPtCurr.Enabled = false;
            cmbPreAmp.Enabled = false;
            cmbSnsrTFEFunc.Enabled = false;
            txtCalFlag.Enabled = false;
            txtReyPipeSize.Enabled = false;
            txtReyCorTermMax.Enabled = false;
            btnWriteToDevice.Enabled = false;
            // Cleared while the field is already disabled, so the next unlock starts with an empty
            // password entry.
            txtPassword.Text = String.Empty;
            txtProbeBore.Enabled = false;
            txtProbeVmaxDN.Enabled = false;
            

        }

       

        
    }
}
