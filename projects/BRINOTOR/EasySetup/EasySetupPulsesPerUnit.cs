/*
 * Shows one wizard page as a COM-visible ActiveX user control: a pulse factor with min and max
 * fields and unit labels taken from the mass or volume totalizer unit. The host first calls
 * IDtmActiveXControl.Init, which gets the always view, registers the view and starts the form.
 * SetAppletItemManagRef then builds the item list and culture and registers the watched items.
 * NotifyChanged sends item changes to refresh methods on the UI thread, and NextClickedinEasySetup
 * commits edits and starts the download sequence. PrepareToRelease or Destroy call Cleanup, and
 * static DTMHelper state and the AlwaysView.enumtxt flag are shared with other views.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GARSATRO.Src;
using DRAVEVIO.DTM500.Library;
using System.Security;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace BRINOTOR.Src.EasySetup
{
	/// <summary>
	/// Class for ActiveX implementation
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[ComDefaultInterface(typeof(Jigfdt.Fdt100.IDtmActiveXControl))]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("EEE5C164-26D7-4C71-86FB-ADF702E26B1C")]
	public sealed class EasySetupPulsesPerUnit : UserControl, IView, IResource, Jigfdt.Fdt100.IDtmActiveXControl, IContextHelp
	{
		#region Private Members

		/// <summary>
		/// Help dialog used by onHelpRequested. It is created once in the constructor and never
		/// replaced.
		/// </summary>
		private readonly IDlgHelp _objHelp;
		/// <summary>
		/// Set by Cleanup after its first pass, so later calls skip the unregister steps in the try
		/// block.
		/// </summary>
		private bool _blnDisposed;
		/// <summary>
		/// Set only by IResource.IsLaunchedFromEasySetUp. PrepareToRelease closes the ActiveX
		/// through the item list only while this is true.
		/// </summary>
		private bool _blnIsLaunchedfromEasySetup;
		private bool _blnMovedToNextScreen;
		/// <summary>
		/// Assigned in Init from the FDT manager callback. It stays null when dtm is not that
		/// callback type, and Cleanup sets it back to null; the resource methods return null while
		/// it is null.
		/// </summary>
		private IAlwaysView _objAlwaysView;
		private IAppletItemManager _objAppManager;
		/// <summary>
		/// Built from the always view's country code in SetAppletItemManagRef and rebuilt on each
		/// culture change. The Convert calls on item values use it.
		/// </summary>
		private CultureInfo _objCurrentCulture;
		/// <summary>
		/// Set from dtm in Init by an "as" cast, so it is null when dtm does not implement the
		/// callback interface.
		/// </summary>
		private IFDTManagerCallback _objFDTManagerRef;
		/// <summary>
		/// Holds this control as IView because the register and start calls take the view by ref
		/// and need a variable.
		/// </summary>
		private IView _objIView;
		/// <summary>
		/// Created in SetAppletItemManagRef for the given view handle. Cleanup unregisters this
		/// view, disposes the list and sets it to null.
		/// </summary>
		private DTGSVItems _objSvItems;
		/// <summary>
		/// Component name passed to every trace and debug message from this control.
		/// </summary>
		private const string STR_COMPONENT_NAME = "EasySetup_PulsesPerUnit";
		/// <summary>
		/// Stored only at the end of a successful Init and passed to CloseActivex when the page is
		/// closed.
		/// </summary>
		private string _strInvokeID;
		private int _intActiveFlag;
		/// <summary>
		/// Shared debugger helper from its GetInstance property, used for all trace and debug
		/// logging here.
		/// </summary>
		private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

		#endregion

		#region Designer Members

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblWindowName;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Hidden item handler. SetAppletItemManagRef registers it, NextClickedinEasySetup asks it
		/// for modified data and commits it, and Cleanup unregisters it and sets it to null.
		/// </summary>
		private DTGCtrlItemHandler dtgCtrlItemHandler1;
		private System.Windows.Forms.GroupBox grpPulsesPerUnit;
		private DTGLabelTextUnit txtPulsesPerUnitMin;
		private DTGLabelTextUnit txtPulsesPerUnitMax;
		private DTGLabelTextUnit txtPulsesPerUnit;
		private System.Windows.Forms.Label lblUnitForMax;
		private System.Windows.Forms.Label lblUnitForMin;
		private System.Windows.Forms.Label lblUnitForPulses;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public EasySetupPulsesPerUnit()
		{
			// The designer controls must exist before anything else here touches them.
			InitializeComponent();
			_objHelp = new DlgHelp();
			// F1 help goes to onHelpRequested, which does nothing until both the item list and the
			// always view are set.
			this.HelpRequested += new HelpEventHandler(onHelpRequested);
		}

		#region DLL Registeration/UnRegisteration

		/// <summary>
		/// Register ActiveX DLL
		/// </summary>
		/// <param name="type"> type</param>
		[ComRegisterFunction(), ComVisible(false)]
		static void RegisterFunction(Type type)
		{
			RegistryKey hklm = null;
			try
			{
				// Writing under HKEY_CLASSES_ROOT needs administrator rights. Without them a
				// SecurityException is logged and registration stops part way.
				RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
				hklm = key;        
				// When the CLSID key does not exist, nothing is written and no error is logged.
				if(hklm != null)
				{
					// The Control subkey marks the class as an ActiveX control for COM containers.
					hklm.CreateSubKey("Control");
					hklm.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

					RegistryKey miscStatus = hklm.CreateSubKey("MiscStatus");
					if (miscStatus != null)
						miscStatus.SetValue("", "131457");

					// The TypeLib and Version entries let containers locate the type library of
					// this assembly.
					RegistryKey regTypeLib =  hklm.CreateSubKey("TypeLib");
					if(regTypeLib != null)
						regTypeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

					// The invariant culture keeps the version text in the form Major.Minor. For
					// example, version 2.5 is written as "2.5".
					System.Globalization.CultureInfo cInfo = 
						System.Globalization.CultureInfo.InvariantCulture;
					// Only the major and minor parts of the assembly version are written.
					System.Version ver = type.Assembly.GetName().Version;
					if(hklm != null)
					{
						RegistryKey regVersion = hklm.CreateSubKey("Version");
						if(regVersion != null)
							regVersion.SetValue("", ver.Major.ToString(cInfo) + "." + ver.Minor.ToString(cInfo));
						hklm.Close();
					}
				}
			}
			catch(System.Security.SecurityException)
			{
				// Keys already created before the exception stay in place.
				DebugTrace.LogError("Parameterize"," caller has insufficient access rights administration right are required ");				
			}			
		}

		/// <summary>
		/// Unregister activeX DLL
		/// </summary>
		/// <param name="type"> type</param>
		[ComUnregisterFunction(), ComVisible(false)]
		static void Unregisterfunction(Type type)
		{
			try
			{
				// DeleteSubKeyTree throws ArgumentException when the key is absent, which is
				// logged below.
				Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
			}
			catch(System.Security.SecurityException)
			{
				DebugTrace.LogError("Parameterize"," caller has insufficient access rights administration right are required ");				
			}		
			catch(System.ArgumentException)
			{
				DebugTrace.LogError("Parameterize"," no such registry key ");
			}
		}

		#endregion		

		#region Private Methods

		/// <summary>
		/// Refreshes the window caption text
		/// </summary>
		private void RefreshUI()
		{
			// Does nothing before Init or after Cleanup, when the always view is null.
			if (_objAlwaysView != null)
			{
				lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
			}
		}

		/// <summary>
		/// Releases the registered resources
		/// </summary>
		private void Cleanup()
		{
			try
			{
				// A return here still runs the finally block. _objSvItems is set to null there, so
				// a second call from Destroy or PrepareToRelease does nothing.
				if (_blnDisposed)
					return;
				// After the first Cleanup the handler is null, so it is not unregistered twice.
				if (dtgCtrlItemHandler1 != null)
					dtgCtrlItemHandler1.UnRegister();
				_objFDTManagerRef = null;
				if (_objAlwaysView != null)
					_objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
				_objAlwaysView = null;
				dtgCtrlItemHandler1 = null;
				_blnDisposed = true;
			}
			catch (NullReferenceException ex)
			{
				// Only a NullReferenceException is caught here. The finally block still releases
				// the item list afterwards.
				_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
			}
			finally
			{
				if (_objSvItems != null)
				{
					// The view is unregistered from the item manager before its item list is
					// disposed.
					_objSvItems.AppletItemManager.fncUnRegisterView(this);
					_objSvItems.Dispose();
					_objSvItems = null;
					_objAppManager = null;
				}
			}
		}

		/// <summary>
		/// Registers for the culture change event
		/// </summary>
		private void RegisterEvent()
		{
			try
			{
				// A null always view throws NullReferenceException, which is not caught here and
				// reaches the caller's handler.
				_objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
			}
			catch (System.Threading.ThreadAbortException)
			{
				_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "RegisterEvent for culture change failed");
			}
		}

		/// <summary>
		/// Handles the culture change
		/// </summary>
		private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
		{
			// The culture is updated on the raising thread. Only the caption refresh is marshalled
			// to the UI thread.
			_objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
			if (this.InvokeRequired)
				this.BeginInvoke(new MethodInvoker(RefreshUI));
			else
				RefreshUI();
		}

		/// <summary>
		/// Enables the view only while connected
		/// </summary>
		private void EnableDisableGUIBasedOnConnectState()
		{
			// The connect item value is converted with the current culture, so _objCurrentCulture
			// must be set first.
			ConnectState enmConnectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);
			if (enmConnectState == ConnectState.Connected)
			{
				this.Enabled = true;
			}
			else
			{
				this.Enabled = false;
			}
		}

		/// <summary>
		/// Enables the pulses group according to the transmitter type
		/// </summary>
		private void TransmitterTypeChanged()
		{
			grpPulsesPerUnit.Enabled = true;
			if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.None)
			{
				grpPulsesPerUnit.Enabled = false;
			}
		}

		/// <summary>
		/// Enables the pulses group only in pulse mode
		/// </summary>
		private void DigitalOutputMode1Changed()
		{
			// The mode is read through the static DTMHelper state, not from the value passed to
			// NotifyChanged.
			uint intMode = (uint)DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
			grpPulsesPerUnit.Enabled = false;
			// Only mode value 2 enables the group. Every other value, including a failed read,
			// leaves it disabled.
			if (intMode == 2)
			{
				grpPulsesPerUnit.Enabled = true;
			}
		}

		/// <summary>
		/// Updates the unit labels according to the pulse output mapping
		/// </summary>
		private void PulseOutputValueChanged()
		{
			uint intMapping = (uint)DTMHelper.GetUIntObjectValue("Coordinator_outputMappingPulseDO1", false);
			// All three fields are enabled first, so every mapping except 0 leaves them enabled.
			txtPulsesPerUnit.Enabled = true;
			txtPulsesPerUnitMax.Enabled = true;
			txtPulsesPerUnitMin.Enabled = true;
			// Mappings 1 and 8 show the mass totalizer unit, and 2, 9 and 10 show the volume unit.
			// Mapping 0 clears the labels and disables the fields. Any other value leaves the
			// labels as they were and keeps the fields enabled.
			switch (intMapping)
			{
				case 0:
					lblUnitForPulses.Text = "";
					lblUnitForMin.Text = "";
					lblUnitForMax.Text = "";
					txtPulsesPerUnit.Enabled = false;
					txtPulsesPerUnitMax.Enabled = false;
					txtPulsesPerUnitMin.Enabled = false;
					break;
				case 1:
				case 8:
					// The same enum string is reused by ref for all three labels, and each label
					// reads the unit code again.
					string strMassEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("TTOTALIZERUNITIDXMASS");
					// The totalizer unit code is mapped through the enum string to a resource id,
					// and the resource text gets a slash in front. For example, a unit text "kg"
					// is shown as "/kg".
					lblUnitForMin.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strMassEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false)));
					lblUnitForPulses.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strMassEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false)));
					lblUnitForMax.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strMassEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false)));
					break;
				case 2:
				case 9:
				case 10:
					string strVolumeEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("TTOTALIZERUNITIDXVOLUME");
					lblUnitForMin.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strVolumeEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false)));
					lblUnitForPulses.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strVolumeEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false)));
					lblUnitForMax.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strVolumeEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false)));
					break;
			}
			// Stores the shown unit text in the DummyUnitForPulsesPerUnit object, including the
			// empty text left by mapping 0.
			DTMHelper.UpdateStringSVDObject("DummyUnitForPulsesPerUnit", lblUnitForPulses.Text);
		}

		/// <summary>
		/// Updates the unit labels with the mass totalizer unit
		/// </summary>
		private void Totalizer_totQmUnitCodeChanged()
		{
			string strMassEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("TTOTALIZERUNITIDXMASS");
			lblUnitForMin.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strMassEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false)));
			lblUnitForPulses.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strMassEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false)));
			lblUnitForMax.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strMassEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false)));
		}

		/// <summary>
		/// Updates the unit labels with the volume totalizer unit
		/// </summary>
		private void Totalizer_totQvUnitCodeChanged()
		{
			// Unlike PulseOutputValueChanged, this does not check the mapping, does not change the
			// enable state and does not update the DummyUnitForPulsesPerUnit object.
			string strVolumeEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("TTOTALIZERUNITIDXVOLUME");
			lblUnitForMin.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strVolumeEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false)));
			lblUnitForPulses.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strVolumeEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false)));
			lblUnitForMax.Text = "/" + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strVolumeEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false)));
		}

		/// <summary>
		/// Starts the download sequence for the pulses per unit
		/// </summary>
		/// <returns>result of the sequence start</returns>
		private GeneralCodes DownloadPulsesPerUnit()
		{
			_intActiveFlag = 1;
			// A result of zero means the sequence started. NextClickedinEasySetup ignores the
			// returned code, so the wizard moves on whatever the result.
			GeneralCodes enmResult = _objAlwaysView.StartSequence("EASYSETUP_PULSESPERUNIT");
			if (enmResult != 0)
			{
				if (enmResult == GeneralCodes.SequenceNotNeeded)
				{
					_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "There is no change in the values, Sequence is no needed!");
				}
				else if (enmResult == GeneralCodes.SequenceRunning)
				{
					_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Sequence is running in background, Please Wait!");
				}
				else
				{
					_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, "Error in Starting Sequence");
				}
			}
			return enmResult;
		}

		/// <summary>
		/// Shows the help for this view
		/// </summary>
		private void onHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Help is shown only after SetAppletItemManagRef has built the item list and Init has
			// set the always view.
			if (_objSvItems == null || _objAlwaysView == null) return;
			string strHelpFile = _objSvItems.FetchHelpFileName();
			_objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFile);
		}

		#endregion

		#region IContextHelp Members

		int IContextHelp.ContextHelpID
		{
			get
			{
				// Fixed context help id for this page; no state changes it.
				return 1045;
			}
		}

		#endregion

		#region IDtmActiveXControl Members

		/// <summary>
		/// Returns false for a null dtm, a failed view registration, a non-zero start result or any
		/// exception. Only the full success path stores the invoke id and returns true.
		/// </summary>
		bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
		{
			try
			{
				if (dtm == null)
					return false;
				// _objAlwaysView is assigned before registration because SetAppletItemManagRef
				// reads its country code to build the culture.
				_objFDTManagerRef = dtm as IFDTManagerCallback;
				bool blnRegistered = false;
				// Without the callback interface the always view stays null and registration is
				// skipped, so blnRegistered stays false and Init returns false.
				if (_objFDTManagerRef != null)
				{
					IDTMStartAlwaysCallback objStartAlways = _objFDTManagerRef.FetchStartAlwaysView();
					_objAlwaysView = (IAlwaysView)objStartAlways;
				}
				_objIView = this;
				if (_objFDTManagerRef != null)
					blnRegistered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
				if (!blnRegistered)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Returning since not registered.");
					return false;
				}
				// Only reached after a successful registration, so the manager reference is not
				// null here.
				_objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
				// These DTMHelper members are static, so every view that sets them shares them and
				// the latest Init wins. The label refresh methods read them instead of the
				// instance fields.
				DTMHelper.AppletItemManager = _objAppManager;
				DTMHelper.ObjAlwaysView = _objAlwaysView;
				// The full type name of this control is passed to the item manager to start the
				// form.
				GeneralCodes enmResult = _objAppManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.EasySetup.EasySetupPulsesPerUnit");
				// The static DTMHelper members have already been set at this point, even when this
				// call fails.
				if (enmResult != 0)
					return false;
				_strInvokeID = invokeId;
				// Runs after the form is started, so it takes the item list built in
				// SetAppletItemManagRef. If that call has not happened yet, null is stored.
				DTMHelper.ObjSvItems = _objSvItems;
				return true;
			}
			catch (NullReferenceException ex)
			{
				_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
				return false;
			}
			catch (Exception ex)
			{
				_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
				return false;
			}
		}

		/// <summary>
		/// Always reports true, whether or not the ActiveX was closed.
		/// </summary>
		bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
		{
			// This must run before Cleanup, because Cleanup sets _objSvItems to null.
			if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
				_objSvItems.CloseActivex(_strInvokeID);
			Cleanup();
			return true;
		}

		#endregion

		#region IResource Members

		string IResource.GetTextFromResource(string resourceId)
		{
			// Returns null until Init has supplied the always view.
			if (_objAlwaysView == null)
				return null;
			return _objAlwaysView.LoadResString(resourceId);
		}

		/// <summary>
		/// The value passed to this setter is ignored.
		/// </summary>
		bool IResource.IsLaunchedfromMDI
		{
			set
			{
			}
		}

		void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
		{
			// Forwards the audit event to the FDT manager callback that Init stored, so Init must
			// have found that callback first.
			_objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
		}

		/// <summary>
		/// Data state updates are accepted and ignored.
		/// </summary>
		void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
		{
		}

		Icon IResource.GetIconFromResource(string resourceId)
		{
			if (_objAlwaysView == null)
				return null;
			// The loaded resource is cast to Icon, so a resource of another type raises
			// InvalidCastException.
			return (Icon)_objAlwaysView.LoadResIcon(resourceId);
		}

		Image IResource.GetImageFromResource(string resourceId)
		{
			if (_objAlwaysView == null)
				return null;
			return (Image)_objAlwaysView.LoadResImage(resourceId);
		}

		void IResource.IsLaunchedFromEasySetUp()
		{
			// Makes PrepareToRelease close the ActiveX with the stored invoke id.
			_blnIsLaunchedfromEasySetup = true;
		}

		void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
		{
			// The wizard continues with the screen at index 7. This is never the last screen, and
			// isError is left as the caller passed it. A changed pulse factor is committed and
			// downloaded through this page's sequence first.
			if (dtgCtrlItemHandler1.ControlDataModifiedStatus() == DataState.Changed && dtgCtrlItemHandler1.CommitDataChanges())
				DownloadPulsesPerUnit();
			nextControlIndex = 7;
			IsLastControl = false;
			// Clears the shared enumtxt flag that NotifyChanged reads to choose which label
			// refresh runs for the mapping and mass unit items.
			AlwaysView.enumtxt = false;
		}

		#endregion

		#region IView Members

		ViewResult IView.Destroy()
		{
			// Destroy always reports success. Cleanup guards itself, so a later PrepareToRelease
			// only repeats the item list check.
			Cleanup();
			return ViewResult.Success;
		}

		ViewResult IView.Hide()
		{
			// Hide and Show report success without changing the control.
			return ViewResult.Success;
		}

		/// <summary>
		/// Finds the changed item by handle, reads its current value and switches on the item name;
		/// names not listed are ignored. Errors are logged and still return Success, and only a
		/// missing item list or unknown handle returns Failed.
		/// </summary>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try
			{
				// A zero state-info notification is acknowledged without reading the item.
				if (lStateInfo == 0)
					return ViewResult.Success;
				if (_objSvItems == null)
					return ViewResult.Failed;
				DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
				if (objItem == null)
					return ViewResult.Failed;
				// Only the release cases use this value. The refresh methods read their items
				// again through DTMHelper.
				object objValue = _objSvItems.GetItemCurrentValue(objItem);
				switch (objItem.ItemName)
				{
					case "&&private&&PreparetoReleaseComm":
					case "&&private&&PreparetoRelease":
						// The control is closed only when the release flag is true. A false value
						// is ignored.
						if (Convert.ToBoolean(objValue, _objCurrentCulture))
							_objSvItems.CloseActivex(_strInvokeID);
						break;
					case "Coordinator_digitalOut1Mode":
						// Notifications can arrive off the UI thread, so label and enable updates
						// are marshalled with BeginInvoke.
						if (this.InvokeRequired)
							this.BeginInvoke(new MethodInvoker(DigitalOutputMode1Changed));
						else
							DigitalOutputMode1Changed();
						break;
					case "Totalizer_totQvUnitCode":
						if (this.InvokeRequired)
							this.BeginInvoke(new MethodInvoker(Totalizer_totQvUnitCodeChanged));
						else
							Totalizer_totQvUnitCodeChanged();
						break;
					case "Totalizer_totQmUnitCode":
					case "Coordinator_outputMappingPulseDO1":
						// AlwaysView.enumtxt is a shared static flag. NextClickedinEasySetup
						// clears it, so after Next both items fall through to
						// PulseOutputValueChanged.
						if (AlwaysView.enumtxt)
						{
							// While the flag is set, both items refresh the labels from the volume
							// totalizer unit, the mass unit item included.
							if (this.InvokeRequired)
								this.BeginInvoke(new MethodInvoker(Totalizer_totQvUnitCodeChanged));
							else
								Totalizer_totQvUnitCodeChanged();
						}
						else
						{
							if (this.InvokeRequired)
								this.BeginInvoke(new MethodInvoker(PulseOutputValueChanged));
							else
								PulseOutputValueChanged();
						}
						break;
				}
				return ViewResult.Success;
			}
			catch (NullReferenceException ex)
			{
				// Exceptions are logged and reported as Success, so the caller does not see the
				// failure.
				_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
				return ViewResult.Success;
			}
			catch (Exception ex)
			{
				_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
				return ViewResult.Success;
			}
		}

		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			try
			{
				// The manager is stored before anything else so that the later
				// fncRegisterViewAtAppletItem calls can use it.
				_objAppManager = clsAppletItemManager;
				bool blnSuccess = true;
				// One handle variable is reused for every fncRegisterViewAtAppletItem call, and
				// its returned value is not read afterwards.
				int intItemHandle = -1;
				// The item list is bound to this view handle, and NotifyChanged later resolves
				// item handles through it.
				_objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
				new DTGSequenceManager(_objSvItems);
				// The culture is built from the device country code and used for the Convert calls
				// on item values.
				_objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
				// Binds the hidden item handler to the manager and to this control before the
				// items are registered.
				dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
				// Only a failure of RegisterFDTItems stops at once. The remaining registrations
				// each log their own failure and continue, and the combined result is returned at
				// the end.
				if (!_objSvItems.RegisterFDTItems())
					return ViewResult.Failed;

				// The two release flags are registered as Boolean items; the unit and mode items
				// below are registered as Enumerated.
				if (_objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Device) == null)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register &&private&&PreparetoRelease");
					blnSuccess = false;
				}
				if (_objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Device) == null)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register &&private&&PreparetoReleaseComm");
					blnSuccess = false;
				}
				if (_objSvItems.Register(DataTypeId.Enumerated, "Coordinator_digitalOut1Mode", false, DTGSVItemType.Device) == null)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register Coordinator_digitalOut1Mode");
					blnSuccess = false;
				}
				if (_objSvItems.Register(DataTypeId.Enumerated, "Coordinator_outputMappingPulseDO1", false, DTGSVItemType.Device) == null)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register Coordinator_outputMappingPulseDO1");
					blnSuccess = false;
				}
				// These names go straight to the item manager instead of through the item list,
				// and each failure only clears blnSuccess.
				if (_objAppManager.fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", false, lViewHandle, ref intItemHandle, 0, 0) != 0)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register SVD ObjectCustomUnit_MassTotalizer");
					blnSuccess = false;
				}
				if (_objAppManager.fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer", false, lViewHandle, ref intItemHandle, 0, 0) != 0)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register SVD ObjectCustomUnit_VolumeTotalizer");
					blnSuccess = false;
				}
				if (_objSvItems.Register(DataTypeId.Enumerated, "Totalizer_totQmUnitCode", false, DTGSVItemType.Device) == null)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register Totalizer_totQmUnitCode");
					blnSuccess = false;
				}
				if (_objSvItems.Register(DataTypeId.Enumerated, "Totalizer_totQvUnitCode", false, DTGSVItemType.Device) == null)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register Totalizer_totQvUnitCode");
					blnSuccess = false;
				}
				if (_objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref intItemHandle, 100, 0) != 0)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register SVD Object dummyobjectforregistration");
					blnSuccess = false;
				}

				// The caption and culture event are set up even when a registration failed.
				if (this.InvokeRequired)
					this.BeginInvoke(new MethodInvoker(RefreshUI));
				else
					RefreshUI();
				RegisterEvent();
				// Any single failed registration makes the whole call return Failed, even though
				// the view stays set up.
				if (!blnSuccess)
					return ViewResult.Failed;
				return ViewResult.Success;
			}
			catch (NullReferenceException ex)
			{
				_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
				return ViewResult.Failed;
			}
			catch (Exception ex)
			{
				_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
				return ViewResult.Failed;
			}
		}

		ViewResult IView.Show()
		{
			return ViewResult.Success;
		}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only. Item registrations are released by Cleanup
			// through Destroy or PrepareToRelease, not here.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
			this.grpPulsesPerUnit = new System.Windows.Forms.GroupBox();
			this.lblUnitForMax = new System.Windows.Forms.Label();
			this.txtPulsesPerUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.lblUnitForMin = new System.Windows.Forms.Label();
			this.lblUnitForPulses = new System.Windows.Forms.Label();
			this.txtPulsesPerUnitMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtPulsesPerUnitMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.grpPulsesPerUnit.SuspendLayout();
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
			this.panel1.Controls.Add(this.grpPulsesPerUnit);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 29);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(788, 685);
			this.panel1.TabIndex = 1;
			// 
			// grpPulsesPerUnit
			// 
			this.grpPulsesPerUnit.Controls.Add(this.lblUnitForMax);
			this.grpPulsesPerUnit.Controls.Add(this.txtPulsesPerUnit);
			this.grpPulsesPerUnit.Controls.Add(this.lblUnitForMin);
			this.grpPulsesPerUnit.Controls.Add(this.lblUnitForPulses);
			this.grpPulsesPerUnit.Controls.Add(this.txtPulsesPerUnitMin);
			this.grpPulsesPerUnit.Controls.Add(this.txtPulsesPerUnitMax);
			this.grpPulsesPerUnit.Location = new System.Drawing.Point(14, 13);
			this.grpPulsesPerUnit.Name = "grpPulsesPerUnit";
			this.grpPulsesPerUnit.Size = new System.Drawing.Size(751, 117);
			this.grpPulsesPerUnit.TabIndex = 11;
			this.grpPulsesPerUnit.TabStop = false;
			this.grpPulsesPerUnit.Text = "Pulse per Unit";
			// 
			// lblUnitForMax
			// 
			this.lblUnitForMax.AutoSize = true;
			this.lblUnitForMax.Location = new System.Drawing.Point(310, 85);
			this.lblUnitForMax.Name = "lblUnitForMax";
			this.lblUnitForMax.Size = new System.Drawing.Size(35, 13);
			this.lblUnitForMax.TabIndex = 21;
			this.lblUnitForMax.Text = "label1";
			// 
			// txtPulsesPerUnit
			// 
			this.txtPulsesPerUnit.AcceptsReturn = false;
			this.txtPulsesPerUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPulsesPerUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPulsesPerUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtPulsesPerUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtPulsesPerUnit.AutoSize = true;
			this.txtPulsesPerUnit.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtPulsesPerUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPulsesPerUnit.CaptionLabel = "Pulses per Unit";
			this.txtPulsesPerUnit.CaptionUnit = "";
			this.txtPulsesPerUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtPulsesPerUnit.CycleTimeText = ((short)(0));
			this.txtPulsesPerUnit.CycleTimeUnit = ((short)(0));
			this.txtPulsesPerUnit.HideSelection = true;
			this.txtPulsesPerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.txtPulsesPerUnit.LabelTextId = "PULSES_PER_UNIT";
			this.txtPulsesPerUnit.LeftLabel = 0;
			this.txtPulsesPerUnit.LeftText = 160;
			this.txtPulsesPerUnit.LeftUnit = 306;
			this.txtPulsesPerUnit.Lines = new string[0];
			this.txtPulsesPerUnit.Location = new System.Drawing.Point(7, 29);
			this.txtPulsesPerUnit.Margin = new System.Windows.Forms.Padding(0);
			this.txtPulsesPerUnit.MaxLength = 32767;
			this.txtPulsesPerUnit.MaxLimt = "";
			this.txtPulsesPerUnit.MinLimt = "";
			this.txtPulsesPerUnit.Multiline = false;
			this.txtPulsesPerUnit.Name = "txtPulsesPerUnit";
			this.txtPulsesPerUnit.ObjectNameDispVal = "";
			this.txtPulsesPerUnit.ObjectNameText = "DigitalOutput_DO1_PulseFactor";
			this.txtPulsesPerUnit.ObjectNameUnit = "";
			this.txtPulsesPerUnit.PasswordChar = '\0';
			this.txtPulsesPerUnit.ReadOnly = false;
			this.txtPulsesPerUnit.RegisterStatusText = false;
			this.txtPulsesPerUnit.RegisterStatusUnit = false;
			this.txtPulsesPerUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPulsesPerUnit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.txtPulsesPerUnit.SetPrecision = 2;
			this.txtPulsesPerUnit.ShowIcon = true;
			this.txtPulsesPerUnit.Size = new System.Drawing.Size(307, 20);
			this.txtPulsesPerUnit.SuppressResize = true;
			this.txtPulsesPerUnit.TabIndex = 23;
			this.txtPulsesPerUnit.Tag = "1";
			this.txtPulsesPerUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPulsesPerUnit.TextWidth = 140;
			this.txtPulsesPerUnit.ToolTipIcon = null;
			this.txtPulsesPerUnit.ToolTipText = "";
			this.txtPulsesPerUnit.UnitTextId = "";
			this.txtPulsesPerUnit.UseSystemPasswordChar = false;
			this.txtPulsesPerUnit.VisibleLabel = true;
			this.txtPulsesPerUnit.VisibleUnit = true;
			this.txtPulsesPerUnit.WidthLabel = 130;
			this.txtPulsesPerUnit.WidthUnit = 0;
			this.txtPulsesPerUnit.WordWrap = true;
			// 
			// lblUnitForMin
			// 
			this.lblUnitForMin.AutoSize = true;
			this.lblUnitForMin.Location = new System.Drawing.Point(310, 59);
			this.lblUnitForMin.Name = "lblUnitForMin";
			this.lblUnitForMin.Size = new System.Drawing.Size(35, 13);
			this.lblUnitForMin.TabIndex = 20;
			this.lblUnitForMin.Text = "label1";
			// 
			// lblUnitForPulses
			// 
			this.lblUnitForPulses.AutoSize = true;
			this.lblUnitForPulses.Location = new System.Drawing.Point(312, 33);
			this.lblUnitForPulses.Name = "lblUnitForPulses";
			this.lblUnitForPulses.Size = new System.Drawing.Size(21, 13);
			this.lblUnitForPulses.TabIndex = 19;
			this.lblUnitForPulses.Text = "bbl";
			// 
			// txtPulsesPerUnitMin
			// 
			this.txtPulsesPerUnitMin.AcceptsReturn = false;
			this.txtPulsesPerUnitMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPulsesPerUnitMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPulsesPerUnitMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtPulsesPerUnitMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtPulsesPerUnitMin.AutoSize = true;
			this.txtPulsesPerUnitMin.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtPulsesPerUnitMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPulsesPerUnitMin.CaptionLabel = "min";
			this.txtPulsesPerUnitMin.CaptionUnit = "";
			this.txtPulsesPerUnitMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtPulsesPerUnitMin.CycleTimeText = ((short)(0));
			this.txtPulsesPerUnitMin.CycleTimeUnit = ((short)(0));
			this.txtPulsesPerUnitMin.HideSelection = true;
			this.txtPulsesPerUnitMin.LabelTextId = "MIN";
			this.txtPulsesPerUnitMin.LeftLabel = 0;
			this.txtPulsesPerUnitMin.LeftText = 60;
			this.txtPulsesPerUnitMin.LeftUnit = 151;
			this.txtPulsesPerUnitMin.Lines = new string[0];
			this.txtPulsesPerUnitMin.Location = new System.Drawing.Point(161, 57);
			this.txtPulsesPerUnitMin.MaxLength = 32767;
			this.txtPulsesPerUnitMin.MaxLimt = "";
			this.txtPulsesPerUnitMin.MinLimt = "";
			this.txtPulsesPerUnitMin.Multiline = false;
			this.txtPulsesPerUnitMin.Name = "txtPulsesPerUnitMin";
			this.txtPulsesPerUnitMin.ObjectNameDispVal = "";
			this.txtPulsesPerUnitMin.ObjectNameText = "DigitalOutput_DO1_PulseFactor_MIN";
			this.txtPulsesPerUnitMin.ObjectNameUnit = "";
			this.txtPulsesPerUnitMin.PasswordChar = '\0';
			this.txtPulsesPerUnitMin.ReadOnly = false;
			this.txtPulsesPerUnitMin.RegisterStatusText = false;
			this.txtPulsesPerUnitMin.RegisterStatusUnit = false;
			this.txtPulsesPerUnitMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPulsesPerUnitMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.txtPulsesPerUnitMin.SetPrecision = 3;
			this.txtPulsesPerUnitMin.ShowIcon = true;
			this.txtPulsesPerUnitMin.Size = new System.Drawing.Size(202, 20);
			this.txtPulsesPerUnitMin.SuppressResize = true;
			this.txtPulsesPerUnitMin.TabIndex = 21;
			this.txtPulsesPerUnitMin.Tag = "1";
			this.txtPulsesPerUnitMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPulsesPerUnitMin.TextWidth = 85;
			this.txtPulsesPerUnitMin.ToolTipIcon = null;
			this.txtPulsesPerUnitMin.ToolTipText = "";
			this.txtPulsesPerUnitMin.UnitTextId = "";
			this.txtPulsesPerUnitMin.UseSystemPasswordChar = false;
			this.txtPulsesPerUnitMin.VisibleLabel = true;
			this.txtPulsesPerUnitMin.VisibleUnit = true;
			this.txtPulsesPerUnitMin.WidthLabel = 30;
			this.txtPulsesPerUnitMin.WidthUnit = 50;
			this.txtPulsesPerUnitMin.WordWrap = true;
			// 
			// txtPulsesPerUnitMax
			// 
			this.txtPulsesPerUnitMax.AcceptsReturn = false;
			this.txtPulsesPerUnitMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPulsesPerUnitMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPulsesPerUnitMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtPulsesPerUnitMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtPulsesPerUnitMax.AutoSize = true;
			this.txtPulsesPerUnitMax.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtPulsesPerUnitMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPulsesPerUnitMax.CaptionLabel = "max";
			this.txtPulsesPerUnitMax.CaptionUnit = "";
			this.txtPulsesPerUnitMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtPulsesPerUnitMax.CycleTimeText = ((short)(0));
			this.txtPulsesPerUnitMax.CycleTimeUnit = ((short)(0));
			this.txtPulsesPerUnitMax.HideSelection = true;
			this.txtPulsesPerUnitMax.LabelTextId = "MAX";
			this.txtPulsesPerUnitMax.LeftLabel = 0;
			this.txtPulsesPerUnitMax.LeftText = 60;
			this.txtPulsesPerUnitMax.LeftUnit = 151;
			this.txtPulsesPerUnitMax.Lines = new string[0];
			this.txtPulsesPerUnitMax.Location = new System.Drawing.Point(161, 83);
			this.txtPulsesPerUnitMax.MaxLength = 32767;
			this.txtPulsesPerUnitMax.MaxLimt = "";
			this.txtPulsesPerUnitMax.MinLimt = "";
			this.txtPulsesPerUnitMax.Multiline = false;
			this.txtPulsesPerUnitMax.Name = "txtPulsesPerUnitMax";
			this.txtPulsesPerUnitMax.ObjectNameDispVal = "";
			this.txtPulsesPerUnitMax.ObjectNameText = "DigitalOutput_DO1_PulseFactor_MAX";
			this.txtPulsesPerUnitMax.ObjectNameUnit = "";
			this.txtPulsesPerUnitMax.PasswordChar = '\0';
			this.txtPulsesPerUnitMax.ReadOnly = false;
			this.txtPulsesPerUnitMax.RegisterStatusText = false;
			this.txtPulsesPerUnitMax.RegisterStatusUnit = false;
			this.txtPulsesPerUnitMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPulsesPerUnitMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.txtPulsesPerUnitMax.SetPrecision = 3;
			this.txtPulsesPerUnitMax.ShowIcon = true;
			this.txtPulsesPerUnitMax.Size = new System.Drawing.Size(202, 20);
			this.txtPulsesPerUnitMax.SuppressResize = true;
			this.txtPulsesPerUnitMax.TabIndex = 22;
			this.txtPulsesPerUnitMax.Tag = "1";
			this.txtPulsesPerUnitMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPulsesPerUnitMax.TextWidth = 85;
			this.txtPulsesPerUnitMax.ToolTipIcon = null;
			this.txtPulsesPerUnitMax.ToolTipText = "";
			this.txtPulsesPerUnitMax.UnitTextId = "";
			this.txtPulsesPerUnitMax.UseSystemPasswordChar = false;
			this.txtPulsesPerUnitMax.VisibleLabel = true;
			this.txtPulsesPerUnitMax.VisibleUnit = true;
			this.txtPulsesPerUnitMax.WidthLabel = 30;
			this.txtPulsesPerUnitMax.WidthUnit = 50;
			this.txtPulsesPerUnitMax.WordWrap = true;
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
			// EasySetupPulsesPerUnit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.dtgCtrlItemHandler1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "EasySetupPulsesPerUnit";
			this.Size = new System.Drawing.Size(788, 714);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.grpPulsesPerUnit.ResumeLayout(false);
			this.grpPulsesPerUnit.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}

}
