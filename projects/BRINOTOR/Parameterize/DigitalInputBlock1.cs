/*
 * Builds a settings panel for one discrete-input block: tag, static revision, channel, invert, and
 * fail-safe mode and default value, each field given an object name such as DI_CHANNEL. The host
 * first calls SetAppletItemManagRef, which stores the item manager and registers the view for
 * ANALOGINPUTS. NotifyChanged then uses that manager to look up the changed item's name. Text,
 * icon and image requests are forwarded to the always-view assigned through SetAlwaysView. Layout
 * comes from InitializeComponent and is then adjusted by the constructor and
 * AnalogInputSelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Collections;
using System.Diagnostics;
namespace BRINOTOR.Src.Parameterize
{
	/// <summary>
	/// Settings panel that the host drives through IView and that passes text, icon and image
	/// requests on to the always-view through IResource.
	/// </summary>
	public sealed class DigitalInputBlock1 : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource
	{
	    #region :: Constants ::
	    private const int COMBO_WIDTH                   = 150;
		private const int COMBO_WIDTH_LEFTSIDE          = 170;
		/// <summary>
		/// Source name passed to the debugger helper when NotifyChanged logs an exception.
		/// </summary>
		private const string COMPONENT_NAME             = "Device Setup Transmitter";
		#endregion

		#region :: Variables ::
		/// <summary>
		/// Null until the host calls SetAppletItemManagRef, and NotifyChanged checks for that.
		/// </summary>
		private DRAVEVIO.DTM500.Library.IAppletItemManager   _objAppItemManager;
		/// <summary>
		/// Shared helper instance, fetched once when the control is constructed and used for
		/// NotifyChanged errors and the registration failure message.
		/// </summary>
		private readonly DRAVEVIO.DTM500.Library.DTGDebuggerHelper _objDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
		/// <summary>
		/// Source for all IResource lookups. It stays null until SetAlwaysView assigns it.
		/// </summary>
		private GARSATRO.Src.IAlwaysView objAlwaysView;
		private System.Windows.Forms.GroupBox grpDiscreteInput1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboChannel;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUppervalue;
		private System.Windows.Forms.GroupBox grpPVScale;
		private System.Windows.Forms.GroupBox groupBox2;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit4;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboFailSafeMode;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit146;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit147;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboInvertInputValue;
		/// <summary>
		/// Disposed in Dispose only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region :: Constructor ::
		public DigitalInputBlock1()
		{
			InitializeComponent();
            // Runs after InitializeComponent so these widths replace the designer values (200 and
            // 210). The 220 for fail-safe mode matches its DropDownWidth.
            cboChannel.ComboWidth = 200;
            cboFailSafeMode.ComboWidth = 220;
		}
		#endregion

		#region :: Public Methods ::
		internal void ApplyResources(GARSATRO.Src.IAlwaysView objAlwaysView)
		{
			if (this.objAlwaysView != null)
			{
			}
		}
		#endregion

		#region :: Public Properties ::
		/// <summary>
		/// Write-only. The resource methods read this field and return null while it is unset.
		/// </summary>
		internal GARSATRO.Src.IAlwaysView SetAlwaysView
		{
			set
			{
				objAlwaysView = value;
			}
		}
		#endregion

        #region :: Public Methods inherited from the IView ::
        /// <summary>
        /// Destroy, Hide and Show take no action and always report Ok to the host.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            return ViewResult.Ok;
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return ViewResult.Ok;
        }

		/// <summary>
		/// The result depends only on whether the manager is set and whether the name lookup
		/// throws. The other parameters are not read.
		/// </summary>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(Int32 lAppletItemHandle, bool bShadowValue, Int32 lStateInfo, Int32 lUserlong)
		{
			try
			{
				// With no manager set, the item name cannot be looked up, so the host gets Fatal.
				if (_objAppItemManager == null)
				{
					return ViewResult.Fatal;
				}

				String strSVName;
				UInt32 ulBit;
				ulBit = 0;

				//Identify the caller to know which Object's Value is Written
				_objAppItemManager.GetItemName(lAppletItemHandle, out strSVName);

				string strObjName = strSVName;
			}
			catch (NullReferenceException excepError)
			{
				_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + excepError.Message);
				_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + excepError.StackTrace);
				return ViewResult.Fatal;
			}
			catch (Exception exception)
			{
				_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exception.Message);
				_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
				return ViewResult.Fatal;
			}

			return ViewResult.Ok ;
		}

		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(Int32 lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
		{
			try
			{
				//Register all SVD Object to MAG_IF_DP_DTM so as to access read , shadow and write value
				Int32 iAnalogInputRegistrationNumber = -1;
				// The manager is stored before registering, so it stays set even if registration
				// fails and NotifyChanged can still look up item names.
				_objAppItemManager = clsAppletItemManager;

				// Starts true and is cleared only by a failed registration, so the single
				// registration below decides the result. Convert.ToBoolean(0) passes false. The
				// registration number starts at -1 and is passed by ref so the manager can fill it
				// in.
				Boolean blnTransmitterSetupReg=true;

				// Registration for ANALOGINPUTS must return GeneralCodes.OK. Any other code is logged
				// and the method returns Fatal instead of throwing.
				if (_objAppItemManager.fncRegisterViewAtAppletItem(
					"ANALOGINPUTS",
					Convert.ToBoolean(0),
					lViewHandle,
					ref iAnalogInputRegistrationNumber,
					0, 0x00) != (uint)GeneralCodes.OK)
				{
					_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object ANALOGINPUTS");
					blnTransmitterSetupReg= false;
				}

				//Identify RegisteringFail
				return blnTransmitterSetupReg
						  ? ViewResult.Ok
						  : ViewResult.Fatal;
			}
			catch (NullReferenceException objExcep)
			{
				// Only a NullReferenceException is turned into Fatal here. Any other exception
				// reaches the host.
				DebugTrace.LogError("Analog Input 1", "Exception Occured in Input Output configuration : " + objExcep.Message);
				// These errors go to DebugTrace under "Analog Input 1", not to the debugger helper
				// that logs the registration failure.
				DebugTrace.LogError("Analog Input 1", "Stack Trace :" + objExcep.StackTrace);
				return ViewResult.Fatal;
			}
		}

		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
		{
			return ViewResult.Ok;
		}

		#endregion
		#region :: Public Methods inherited from the IResource ::
		string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string ResourceId)
		{
			// Returns null until SetAlwaysView has been assigned, so the always-view must be set
			// before the host asks for resources.
			if (objAlwaysView == null)
				return null;
			else
				return ((DRAVEVIO.DTM500.Library.IResource)objAlwaysView).GetTextFromResource(ResourceId);
		}

		/// <summary>
		/// The value the host assigns is discarded.
		/// </summary>
		bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
		{
			set { }
		}

		#region IResource.NextClickedinEasySetup
		/// <summary>
		/// The ref arguments are left unchanged, so the caller reads back the same values it passed
		/// in.
		/// </summary>
		void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{
		}
		#endregion

		#region IResource.PerformAuditTrailVariableEvent
		void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
		{
		}
		#endregion

		#region IResource.UpdateParameterDataState
		void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState  ParameterState)
		{
		}
		#endregion

		/// <summary>
		/// Unlike text, the icon comes from LoadResIcon and is cast to Icon. If that method returns
		/// some other object type, the cast throws InvalidCastException.
		/// </summary>
		System.Drawing.Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
				return null;
			else
				return (System.Drawing.Icon)objAlwaysView.LoadResIcon(ResourceId);
		}

		/// <summary>
		/// Same pattern as the icon lookup. LoadResImage's result is cast to Image, and null is
		/// returned while no always-view is set.
		/// </summary>
		System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
				return null;
			else
				return (System.Drawing.Image)objAlwaysView.LoadResImage(ResourceId);
		}

		void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
		{
		}
		#endregion

		#region :: Private Methods ::
		private void txtTag_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Method inorder to use only one 'Dropdown' for 'Analog Input Nos ' Combo list corresponding to the 
		/// user interface displayed
		/// </summary>
		/// <param name="analogInputNo"></param>
		private void AnalogInputSelectionChanged(uint analogInputNo)
		{
			// Everything is hidden first so that only the chosen layout shows afterwards. Case 2
			// leaves the group hidden.
			HideAllAnalogInputGUIs();

			switch (analogInputNo)
			{
				case 1:
					grpDiscreteInput1.Visible = true;
					// Replaces the designer's position (13,15) and size 806x247 with (20,14) and
					// 759x458.
					grpDiscreteInput1.Location = new System.Drawing.Point(20, 14);
					grpDiscreteInput1.Size = new Size(759, 458);
					break;

				case 2:
					break;

				// Any number other than 1 or 2, including 0, gets the same layout as 1.
				default:
					grpDiscreteInput1.Visible = true;
					grpDiscreteInput1.Location = new System.Drawing.Point(20, 14);
					grpDiscreteInput1.Size = new Size(759, 458);
					break;
			}

		}
		/// <summary>
		/// Method inorder to use only one 'Dropdown' for 'Analog Input Nos ' Combo list corresponding to the 
		/// user interface displayed
		/// </summary>
		private void HideAllAnalogInputGUIs()
		{
			// Hides the only input group, so every layout starts from a blank panel.
			grpDiscreteInput1.Visible = false ;
		}
		#endregion

		#region :: Component Designer generated code ::
		/// <summary>
		/// The container is disposed only during an explicit dispose (disposing true). The base
		/// class is always called last.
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
		/// Layout is suspended on the control and both inner groups while the children are
		/// configured, then resumed in reverse order. The constructor overrides the channel and
		/// fail-safe ComboWidth values set here, so edit those widths in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpDiscreteInput1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dtgLabelTextUnit4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.cboFailSafeMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cboChannel = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.grpPVScale = new System.Windows.Forms.GroupBox();
			this.dtgLabelTextUnit146 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.dtgLabelTextUnit147 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.cboInvertInputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.grpDiscreteInput1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.grpPVScale.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpDiscreteInput1
			// 
			this.grpDiscreteInput1.Controls.Add(this.cboInvertInputValue);
			this.grpDiscreteInput1.Controls.Add(this.groupBox2);
			this.grpDiscreteInput1.Controls.Add(this.cboChannel);
			this.grpDiscreteInput1.Controls.Add(this.grpPVScale);
			this.grpDiscreteInput1.Location = new System.Drawing.Point(13, 15);
			this.grpDiscreteInput1.Name = "grpDiscreteInput1";
			this.grpDiscreteInput1.Size = new System.Drawing.Size(806, 247);
			this.grpDiscreteInput1.TabIndex = 0;
			this.grpDiscreteInput1.TabStop = false;
			this.grpDiscreteInput1.Text = "Discrete Input Block 1";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.dtgLabelTextUnit4);
			this.groupBox2.Controls.Add(this.cboFailSafeMode);
			this.groupBox2.Location = new System.Drawing.Point(6, 167);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(794, 61);
			this.groupBox2.TabIndex = 26;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Fail Safe";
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
			this.dtgLabelTextUnit4.CaptionLabel = "Fail Safe Default Value:";
			this.dtgLabelTextUnit4.CaptionUnit = "";
			this.dtgLabelTextUnit4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.dtgLabelTextUnit4.CycleTimeText = 0;
			this.dtgLabelTextUnit4.CycleTimeUnit = 0;
			this.dtgLabelTextUnit4.HideSelection = true;
			this.dtgLabelTextUnit4.LabelTextId = "Fail Safe Default Value:";
			this.dtgLabelTextUnit4.LeftLabel = 0;
			this.dtgLabelTextUnit4.LeftText = 170;
			this.dtgLabelTextUnit4.LeftUnit = 336;
			this.dtgLabelTextUnit4.Lines = new string[0];
			this.dtgLabelTextUnit4.Location = new System.Drawing.Point(391, 20);
			this.dtgLabelTextUnit4.MaxLength = 32767;
			this.dtgLabelTextUnit4.MaxLimt = "";
			this.dtgLabelTextUnit4.MinLimt = "";
			this.dtgLabelTextUnit4.Multiline = false;
			this.dtgLabelTextUnit4.Name = "dtgLabelTextUnit4";
			this.dtgLabelTextUnit4.ObjectNameDispVal = "";
			this.dtgLabelTextUnit4.ObjectNameText = "DI_FSAFE_VALUE";
			this.dtgLabelTextUnit4.ObjectNameUnit = "";
			this.dtgLabelTextUnit4.PasswordChar = '\0';
			this.dtgLabelTextUnit4.ReadOnly = false;
			this.dtgLabelTextUnit4.RegisterStatusText = false;
			this.dtgLabelTextUnit4.RegisterStatusUnit = false;
			this.dtgLabelTextUnit4.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dtgLabelTextUnit4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.dtgLabelTextUnit4.SetPrecision = 0;
			this.dtgLabelTextUnit4.ShowIcon = true;
			this.dtgLabelTextUnit4.Size = new System.Drawing.Size(357, 20);
			this.dtgLabelTextUnit4.SuppressResize = true;
			this.dtgLabelTextUnit4.TabIndex = 18;
			this.dtgLabelTextUnit4.Tag = "1";
			this.dtgLabelTextUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.dtgLabelTextUnit4.TextWidth = 160;
			this.dtgLabelTextUnit4.ToolTipIcon = null;
			this.dtgLabelTextUnit4.ToolTipText = "";
			this.dtgLabelTextUnit4.UnitTextId = "";
			this.dtgLabelTextUnit4.UseSystemPasswordChar = false;
			this.dtgLabelTextUnit4.VisibleLabel = true;
			this.dtgLabelTextUnit4.VisibleUnit = true;
			this.dtgLabelTextUnit4.WidthLabel = 140;
			this.dtgLabelTextUnit4.WidthUnit = 20;
			this.dtgLabelTextUnit4.WordWrap = true;
			// 
			// cboFailSafeMode
			// 
			this.cboFailSafeMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboFailSafeMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboFailSafeMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboFailSafeMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboFailSafeMode.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboFailSafeMode.CaptionLabel = "Fail Safe Mode:";
			this.cboFailSafeMode.CaptionUnit = null;
			this.cboFailSafeMode.ComboWidth = 210;
			this.cboFailSafeMode.CycleTimeCombo = 0;
			this.cboFailSafeMode.DataSource = null;
			this.cboFailSafeMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboFailSafeMode.DropDownHeight = 106;
			this.cboFailSafeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFailSafeMode.DropDownWidth = 220;
			this.cboFailSafeMode.Editable = true;
			this.cboFailSafeMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboFailSafeMode.FormatInfo = null;
			this.cboFailSafeMode.FormattingEnabled = true;
			this.cboFailSafeMode.IntegralHeight = true;
			this.cboFailSafeMode.ItemHeight = 13;
			this.cboFailSafeMode.LabelTextId = "Fail Safe Mode:";
			this.cboFailSafeMode.LeftCombo = 145;
			this.cboFailSafeMode.LeftLabel = 0;
			this.cboFailSafeMode.LeftUnit = 361;
			this.cboFailSafeMode.Location = new System.Drawing.Point(6, 19);
			this.cboFailSafeMode.MaxDropDownItems = 8;
			this.cboFailSafeMode.MaxLength = 0;
			this.cboFailSafeMode.Name = "cboFailSafeMode";
			this.cboFailSafeMode.ObjectNameCombo = "DI_FSAFE_TYPE";
			this.cboFailSafeMode.ObjectNameUnit = "";
			this.cboFailSafeMode.RegisterStatusCombo = false;
			this.cboFailSafeMode.RegisterStatusUnit = false;
			this.cboFailSafeMode.SelectedIndex = -1;
			this.cboFailSafeMode.SelectedItem = null;
			this.cboFailSafeMode.SelectedValue = null;
			this.cboFailSafeMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cboFailSafeMode.ShowIcon = true;
			this.cboFailSafeMode.Size = new System.Drawing.Size(377, 21);
			this.cboFailSafeMode.Sorted = false;
			this.cboFailSafeMode.SuppressResize = true;
			this.cboFailSafeMode.TabIndex = 16;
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
			this.cboChannel.ComboWidth = 200;
			this.cboChannel.CycleTimeCombo = 0;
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
			this.cboChannel.LeftUnit = 351;
			this.cboChannel.Location = new System.Drawing.Point(12, 104);
			this.cboChannel.MaxDropDownItems = 8;
			this.cboChannel.MaxLength = 0;
			this.cboChannel.Name = "cboChannel";
			this.cboChannel.ObjectNameCombo = "DI_CHANNEL";
			this.cboChannel.ObjectNameUnit = "";
			this.cboChannel.RegisterStatusCombo = false;
			this.cboChannel.RegisterStatusUnit = false;
			this.cboChannel.SelectedIndex = -1;
			this.cboChannel.SelectedItem = null;
			this.cboChannel.SelectedValue = null;
			this.cboChannel.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cboChannel.ShowIcon = true;
			this.cboChannel.Size = new System.Drawing.Size(367, 21);
			this.cboChannel.Sorted = false;
			this.cboChannel.SuppressResize = true;
			this.cboChannel.TabIndex = 15;
			this.cboChannel.Tag = "1";
			this.cboChannel.ToolTipIcon = null;
			this.cboChannel.ToolTipText = "";
			this.cboChannel.UnitTextId = "";
			this.cboChannel.VisibleLabel = true;
			this.cboChannel.VisibleUnit = true;
			this.cboChannel.WidthLabel = 115;
			this.cboChannel.WidthUnit = 15;
			// 
			// grpPVScale
			// 
			this.grpPVScale.Controls.Add(this.dtgLabelTextUnit146);
			this.grpPVScale.Controls.Add(this.dtgLabelTextUnit147);
			this.grpPVScale.Location = new System.Drawing.Point(6, 19);
			this.grpPVScale.Name = "grpPVScale";
			this.grpPVScale.Size = new System.Drawing.Size(794, 59);
			this.grpPVScale.TabIndex = 23;
			this.grpPVScale.TabStop = false;
			// 
			// dtgLabelTextUnit146
			// 
			this.dtgLabelTextUnit146.AcceptsReturn = false;
			this.dtgLabelTextUnit146.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLabelTextUnit146.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLabelTextUnit146.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.dtgLabelTextUnit146.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.dtgLabelTextUnit146.AutoSize = true;
			this.dtgLabelTextUnit146.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLabelTextUnit146.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dtgLabelTextUnit146.CaptionLabel = "TAG";
			this.dtgLabelTextUnit146.CaptionUnit = "";
			this.dtgLabelTextUnit146.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.dtgLabelTextUnit146.CycleTimeText = 0;
			this.dtgLabelTextUnit146.CycleTimeUnit = 0;
			this.dtgLabelTextUnit146.HideSelection = true;
			this.dtgLabelTextUnit146.LabelTextId = "DTM_PARAM_TAG";
			this.dtgLabelTextUnit146.LeftLabel = 0;
			this.dtgLabelTextUnit146.LeftText = 145;
			this.dtgLabelTextUnit146.LeftUnit = 311;
			this.dtgLabelTextUnit146.Lines = new string[0];
			this.dtgLabelTextUnit146.Location = new System.Drawing.Point(391, 19);
			this.dtgLabelTextUnit146.MaxLength = 32767;
			this.dtgLabelTextUnit146.MaxLimt = "";
			this.dtgLabelTextUnit146.MinLimt = "";
			this.dtgLabelTextUnit146.Multiline = false;
			this.dtgLabelTextUnit146.Name = "dtgLabelTextUnit146";
			this.dtgLabelTextUnit146.ObjectNameDispVal = "";
			this.dtgLabelTextUnit146.ObjectNameText = "TAG_DESC_DI1";
			this.dtgLabelTextUnit146.ObjectNameUnit = "";
			this.dtgLabelTextUnit146.PasswordChar = '\0';
			this.dtgLabelTextUnit146.ReadOnly = false;
			this.dtgLabelTextUnit146.RegisterStatusText = false;
			this.dtgLabelTextUnit146.RegisterStatusUnit = false;
			this.dtgLabelTextUnit146.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dtgLabelTextUnit146.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.dtgLabelTextUnit146.SetPrecision = 2;
			this.dtgLabelTextUnit146.ShowIcon = true;
			this.dtgLabelTextUnit146.Size = new System.Drawing.Size(331, 20);
			this.dtgLabelTextUnit146.SuppressResize = true;
			this.dtgLabelTextUnit146.TabIndex = 34;
			this.dtgLabelTextUnit146.Tag = "1";
			this.dtgLabelTextUnit146.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.dtgLabelTextUnit146.TextWidth = 160;
			this.dtgLabelTextUnit146.ToolTipIcon = null;
			this.dtgLabelTextUnit146.ToolTipText = "";
			this.dtgLabelTextUnit146.UnitTextId = "";
			this.dtgLabelTextUnit146.UseSystemPasswordChar = false;
			this.dtgLabelTextUnit146.VisibleLabel = true;
			this.dtgLabelTextUnit146.VisibleUnit = true;
			this.dtgLabelTextUnit146.WidthLabel = 115;
			this.dtgLabelTextUnit146.WidthUnit = 20;
			this.dtgLabelTextUnit146.WordWrap = true;
			// 
			// dtgLabelTextUnit147
			// 
			this.dtgLabelTextUnit147.AcceptsReturn = false;
			this.dtgLabelTextUnit147.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLabelTextUnit147.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLabelTextUnit147.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.dtgLabelTextUnit147.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.dtgLabelTextUnit147.AutoSize = true;
			this.dtgLabelTextUnit147.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLabelTextUnit147.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dtgLabelTextUnit147.CaptionLabel = "Static Revision No.";
			this.dtgLabelTextUnit147.CaptionUnit = "";
			this.dtgLabelTextUnit147.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.dtgLabelTextUnit147.CycleTimeText = 0;
			this.dtgLabelTextUnit147.CycleTimeUnit = 0;
			this.dtgLabelTextUnit147.HideSelection = true;
			this.dtgLabelTextUnit147.LabelTextId = "DTM_PARAM_STATICREVISIONNO";
			this.dtgLabelTextUnit147.LeftLabel = 0;
			this.dtgLabelTextUnit147.LeftText = 145;
			this.dtgLabelTextUnit147.LeftUnit = 311;
			this.dtgLabelTextUnit147.Lines = new string[0];
			this.dtgLabelTextUnit147.Location = new System.Drawing.Point(6, 19);
			this.dtgLabelTextUnit147.MaxLength = 32767;
			this.dtgLabelTextUnit147.MaxLimt = "";
			this.dtgLabelTextUnit147.MinLimt = "";
			this.dtgLabelTextUnit147.Multiline = false;
			this.dtgLabelTextUnit147.Name = "dtgLabelTextUnit147";
			this.dtgLabelTextUnit147.ObjectNameDispVal = "";
			this.dtgLabelTextUnit147.ObjectNameText = "ST_REV_DI1";
			this.dtgLabelTextUnit147.ObjectNameUnit = "";
			this.dtgLabelTextUnit147.PasswordChar = '\0';
			this.dtgLabelTextUnit147.ReadOnly = false;
			this.dtgLabelTextUnit147.RegisterStatusText = false;
			this.dtgLabelTextUnit147.RegisterStatusUnit = false;
			this.dtgLabelTextUnit147.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dtgLabelTextUnit147.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.dtgLabelTextUnit147.SetPrecision = 2;
			this.dtgLabelTextUnit147.ShowIcon = true;
			this.dtgLabelTextUnit147.Size = new System.Drawing.Size(331, 20);
			this.dtgLabelTextUnit147.SuppressResize = true;
			this.dtgLabelTextUnit147.TabIndex = 33;
			this.dtgLabelTextUnit147.Tag = "1";
			this.dtgLabelTextUnit147.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.dtgLabelTextUnit147.TextWidth = 160;
			this.dtgLabelTextUnit147.ToolTipIcon = null;
			this.dtgLabelTextUnit147.ToolTipText = "";
			this.dtgLabelTextUnit147.UnitTextId = "";
			this.dtgLabelTextUnit147.UseSystemPasswordChar = false;
			this.dtgLabelTextUnit147.VisibleLabel = true;
			this.dtgLabelTextUnit147.VisibleUnit = true;
			this.dtgLabelTextUnit147.WidthLabel = 115;
			this.dtgLabelTextUnit147.WidthUnit = 20;
			this.dtgLabelTextUnit147.WordWrap = true;
			// 
			// cboInvertInputValue
			// 
			this.cboInvertInputValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboInvertInputValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboInvertInputValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboInvertInputValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboInvertInputValue.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboInvertInputValue.CaptionLabel = "Invert Input Value:";
			this.cboInvertInputValue.CaptionUnit = null;
			this.cboInvertInputValue.ComboWidth = 180;
			this.cboInvertInputValue.CycleTimeCombo = 0;
			this.cboInvertInputValue.DataSource = null;
			this.cboInvertInputValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboInvertInputValue.DropDownHeight = 106;
			this.cboInvertInputValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInvertInputValue.DropDownWidth = 204;
			this.cboInvertInputValue.Editable = true;
			this.cboInvertInputValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboInvertInputValue.FormatInfo = null;
			this.cboInvertInputValue.FormattingEnabled = true;
			this.cboInvertInputValue.IntegralHeight = true;
			this.cboInvertInputValue.ItemHeight = 13;
			this.cboInvertInputValue.LabelTextId = "Invert Input Value:";
			this.cboInvertInputValue.LeftCombo = 145;
			this.cboInvertInputValue.LeftLabel = 0;
			this.cboInvertInputValue.LeftUnit = 331;
			this.cboInvertInputValue.Location = new System.Drawing.Point(397, 104);
			this.cboInvertInputValue.MaxDropDownItems = 8;
			this.cboInvertInputValue.MaxLength = 0;
			this.cboInvertInputValue.Name = "cboInvertInputValue";
			this.cboInvertInputValue.ObjectNameCombo = "DI1InvertType";
			this.cboInvertInputValue.ObjectNameUnit = "";
			this.cboInvertInputValue.RegisterStatusCombo = false;
			this.cboInvertInputValue.RegisterStatusUnit = false;
			this.cboInvertInputValue.SelectedIndex = -1;
			this.cboInvertInputValue.SelectedItem = null;
			this.cboInvertInputValue.SelectedValue = null;
			this.cboInvertInputValue.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cboInvertInputValue.ShowIcon = true;
			this.cboInvertInputValue.Size = new System.Drawing.Size(347, 21);
			this.cboInvertInputValue.Sorted = false;
			this.cboInvertInputValue.SuppressResize = true;
			this.cboInvertInputValue.TabIndex = 27;
			this.cboInvertInputValue.Tag = "1";
			this.cboInvertInputValue.ToolTipIcon = null;
			this.cboInvertInputValue.ToolTipText = "";
			this.cboInvertInputValue.UnitTextId = "";
			this.cboInvertInputValue.VisibleLabel = true;
			this.cboInvertInputValue.VisibleUnit = true;
			this.cboInvertInputValue.WidthLabel = 115;
			this.cboInvertInputValue.WidthUnit = 15;
			// 
			// DigitalInputBlock1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.grpDiscreteInput1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "DigitalInputBlock1";
			this.Size = new System.Drawing.Size(1131, 597);
			this.grpDiscreteInput1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.grpPVScale.ResumeLayout(false);
			this.grpPVScale.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
