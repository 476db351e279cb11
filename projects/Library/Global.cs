/// This file contains globally used data structures and constants

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
   //generic DTM500 constants - global handling
   public static class GlobalConstants
   {
      #region definitions

      ///private AppletItem for Cancel switch for progressbar MDI
      public const string PRIV_APPLETITEM_CANCEL_MDI_PROGRESS = "&&private&&CancelMDIProgressBar";
      ///private AppletItem for Value switch for progressbar MDI
      public const string PRIV_APPLETITEM_MDI_PROGRESSVALUE = "&&private&&MDIProgressBarValue";
	  ///private AppletItem for Start and End switch by Communcation conditions for progressbar MDI
      public const string PRIV_APPLETITEM_PROGRESSBAR_DRIVER = "&&private&&ShowProgressByDriver";	  
      ///private AppletItem for DatasetEqualsDevice
      public const string PRIV_APPLETITEM_DATASET_EQUAL_DEVICE = "&&private&&DatasetEqualsDevice";
      ///private AppletItem for UploadDownloadStarted
      public const string PRIV_APPLETITEM_UPLOAD_DOWNLOAD_STARTED = "&&private&&UploadDownloadStarted";
      ///private AppletItem for PrintFile
      public const string PRIV_APPLETITEM_PRINTFILE = "&&private&&PRINT_FILE";
      ///private appletitem for OEM_Access
      public const string PRIV_APPLETITEM_OEMACESS = "&&private&&OEM_ACCESS";
      ///private appletitem for Service_Access
      public const string PRIV_APPLETITEM_SERVICEACESS = "&&private&&SERVICE_ACCESS";
      ///private AppletItem for FDT Operation
      public const string PRIV_APPLETITEM_FDT_FDTOPERATION = "&&private_FDT&&FDT_Operation";
      ///private AppletItem for EasySetup StartUpGUI
      public const string PRIV_APPLETITEM_EASYSETUP_STARTUPGUI = "&&private&&EastSetup_StartUpGUI";
      ///private AppletItem for FDT InvokeId
      public const string PRIV_APPLETITEM_FDT_FDTINVOKEID = "&&private_FDT&&FDT_InvokeId";
      ///private AppletItem for FDT Active X Viewname
      public const string PRIV_APPLETITEM_FDT_ACTIVEXVIEWNAME = "&&private_FDT&&ActiveX_Viewname";

      ///private AppletItem for Connect
      public const string PRIV_APPLETITEM_CONNECT = "&&private&&Connect";
      ///private AppletItem for Connect State
      public const string PRIV_APPLETITEM_CONNECTSTATE = "&&private&&ConnectState";
      ///private AppletItem for Current Source
      public const string PRIV_APPLETITEM_CURRENTSOURCE = "&&private&&CurrentSource";
      ///private AppletItem for Dirty
      public const string PRIV_APPLETITEM_DIRTY = "&&private&&Dirty";
      ///private AppletItem for User Level
      public const string PRIV_APPLETITEM_USERLEVEL = "&&private&&UserLevel";
      ///private AppletItem for View Got Focus
      public const string PRIV_APPLETITEM_VIEWGOTFOCUS = "&&private&&ViewGotFocus";
      ///private AppletItem for Parameter Mannager Address
      public const string PRIV_APPLETITEM_PM_ADDRESS = "&&private_PM&&Address";
      ///private AppletItem for Parameter Mannager TagName
      public const string PRIV_APPLETITEM_PM_TAGNAME = "&&private_PM&&TagName";
      ///private AppletItem for Parameter Mannager Long TagName
      public const string PRIV_APPLETITEM_PM_LONGTAGNAME = "&&private_PM&&LongTagName";
      ///private AppletItem for Parameter Mannager MessageName
      public const string PRIV_APPLETITEM_PM_MSGNAME = "&&private_PM&&MessageName";
      /// <summary>
      /// TRUE - if the Communication driver is in Observer Mode
      /// FALSE - otherwise
      /// </summary>
      public static bool IsObserver = false;
      ///private AppletItem for Hart connect by
      public const string PRIV_APPLETITEM_HART7_CONNECTBY = "&&private_PM&&HartConnectOption";
      ///private AppletItem for Parameter Manager Descriptor
      public const string PRIV_APPLETITEM_PM_DESCRIPTOR = "&&private_PM&&Descriptor";
      ///private AppletItem for Parameter Manager FileName
      public const string PRIV_APPLETITEM_PM_FILENAME = "&&private_PM&&FileName";
      ///private AppletItem for Parameter Manager CountryCode
      public const string PRIV_APPLETITEM_COUNTRYCODE = "&&private&&CountryCode";
      ///private AppletItem for PM_DeviceID
      public const string PRIV_APPLETITEM_PM_DEVICEID = "&&private_PM&&DeviceID";
      ///private AppletItem for PM_VendorID
      public const string PRIV_APPLETITEM_PM_VENDORID = "&&private_PM&&VendorID";
      ///private AppletItem for PM_SVDPath
      public const string PRIV_APPLETITEM_PM_SVDPATH = "&&private_PM&&SVDPath";

      ///private AppletItem for FDT Active Forms
      public const string PRIV_APPLETITEM_FDT_ACTIVEFORMS = "&&private_FDT&&ActiveForms";
      ///private AppletItem for FDT Engineering Context
      public const string PRIV_APPLETITEM_FDT_ENGINEERINGCONTEXT = "&&private_FDT&&EngineeringContext";
      ///private AppletItem for OEMService
      public const string PRIV_APPLETITEM_OEMSERVICE = "&&private&&OEMService";
      ///private AppletItem for Password
      public const string PRIV_APPLETITEM_PWD = "&&private&&Pwd";
      ///private AppletItem for Nessage
      public const string PRIV_APPLETITEM_MESSAGE = "&&private&&Message";
      ///private AppletItem for FDT record active edit
      public const string PRIV_APPLETITEM_FDT_LOCKED = "&&private_Fdt&&Locked";
      ///private AppletItem for FDT message
      public const string PRIV_APPLETITEM_FDT_ERRORMESSAGE = "&&private_Fdt&&ErrorMessage";
      ///private AppletItem for FDT Instance Related Path
      public const string PRIV_APPLETITEM_FDT_INSTANCERELATEDPATH = "&&private_Fdt&&InstanceRelatedPath";
      ///private AppletItem for FDT Private Dialog Enabled
      public const string PRIV_APPLETITEM_FDT_PRIVATEDIALOGENABLED = "&&private_Fdt&&PrivateDialogEnabled";
      ///private AppletItem for FDT UserMessage
      public const string PRIV_APPLETITEM_FDT_USERMESSAGE = "&&private_Fdt&&UserMessage";
      ///private AppletItem for FDT XML/Schema Path
      public const string PRIV_APPLETITEM_FDT_XMLSCHEMAPATH = "&&private_FDT&&XMLSchemaPath";
      ///private AppletItem for Import Status
      public const string PRIV_APPLETITEM_Import = "&&private&&ImportActive";
      ///private AppletItem for System GUI Label
      public const string PRIV_APPLETITEM_SYSTEMGUILABEL = "&&private&&SystemGUILabel";
      ///private AppletItem for Fdt ModifiedInDevice
      public const string PRIV_APPLETITEM_FDT_MODIFIEDINDEVICE = "&&private_FDT&&modifiedInDevice";
      ///private AppletItem for device diagnosis status
      public const string PRIV_APPLETITEM_DIAGNOSISSTATUS = "&&private&&DiagnosisStatus";
      ///private AppletItem for dagnosis description
      public const string PRIV_APPLETITEM_DIAGNOSISDESCRIPTION = "&&private&&DiagnosisDescription";
      ///private AppletItem for Dataset Status
      public const string PRIV_APPLETITEM_DATASETSTATUS = "&&private&&DatasetStatus";
      ///private AppletItem for DTM resource name space
      public const string PRIV_APPLETITEM_DTMRESOURCENAMESPACE = "&&private&&DTMResourceNameSpace";
      ///private AppletItem for Write Protection
      public const string PRIV_APPLETITEM_WRITEPROTECTIONSTATUS = "&&private&&WriteProtectionStatus";
      ///private AppletItem for Void 
      public const string PRIV_APPLETITEM_VOID = "&&private&&Void";
      ///private AppletItem for data modified in device
      public const string PRIV_APPLETITEM_DATA_MODIFIED = "&&private&&DataModified";
      ///private AppletItem for data invalid
      public const string PRIV_APPLETITEM_DATA_INVALID = "&&private&&DataInvalid";
      ///private AppletItem for Data Insecure
      public const string PRIV_APPLETITEM_DATA_INSECURE = "&&private&&DataInsecure";
      ///FDT Open Active X
      public const string FDT_OPEN_ACTIVEX = "IFdtActiveX::OpenActiveXControlRequest";
      ///FDT Open Dlgbox Active X
      public const string FDT_OPEN_DIALOG_ACTIVEX = "IFdtActiveX::OpenDialogActiveXControlRequest";
      ///FDT Close Active X
      public const string FDT_CLOSE_ACTIVEX = "IFdtActiveX::CloseActiveXControlRequest";

      ///private AppletItem BMCP DATA
      public const string PRIV_APPLETITEM_BMCP_DATA = "&&private&&BMCP_DATA";
      ///private AppletItem BMCP_CRC_DATA
      public const string PRIV_APPLETITEM_BMCP_CRC_DATA = "&&private&&BMCP_CRC_DATA";
      ///private AppletItem for PB Channel Name
      public const string PRIV_APPLETITEM_PB_CHANNEL_NAME = "&&private_PB&&ChannelName";
      ///private AppletItem for PB Status Channel
      public const string PRIV_APPLETITEM_PB_STATUSCHANNEL = "&&private_PB&&StatusChannel";
      ///private AppletItem for PB Protected By Channel Assignment
      public const string PRIV_APPLETITEM_PB_ProtectedByChannelAssignment = "&&private_PB&&ProtectedByChannelAssignment";
      ///private AppletItem for PB RangeUpper
      public const string PRIV_APPLETITEM_PB_CHANNEL_RANGEUPPER = "&&private_PB&&CHANNEL_RangeUpper";
      ///private AppletItem for PB RangeLower
      public const string PRIV_APPLETITEM_PB_CHANNEL_RANGELOWER = "&&private_PB&&CHANNEL_RangeLower";
      ///private AppletItem for PB RangeUnit
      public const string PRIV_APPLETITEM_PB_CHANNEL_RANGEUNIT = "&&private_PB&&CHANNEL_RangeUnit";
      ///private AppletItem for PB DPAdd BitPos
      public const string PRIV_APPLETITEM_PB_DPADDRESS_BITPOSITION = "&&private_PB&&DPAddress_BitPosition";
      ///private AppletItem for PB DPAdd BitLen
      public const string PRIV_APPLETITEM_PB_DPADDRESS_BITLENGTH = "&&private_PB&&DPAddress_BitLength";
      ///private AppletItem for PB HWI ProtocolVariant
      public const string PRIV_APPLETITEM_PB_HWI_ProtocolVariant = "&&private&&PBHWIProtocolVariant";
      ///private AppletItem for PBHWI IdType Id
      public const string PRIV_APPLETITEM_PB_HWI_IdTypeID = "&&private&&PBHWIIdTypeID";
      ///private AppletItem for PBHWI ManufacturerExtn
      public const string PRIV_APPLETITEM_PB_HWI_ManufacturerExtn = "&&private&&PBHWIManufacturerExtn";
      ///private AppletItem for PBHWI CommunicationError
      public const string PRIV_APPLETITEM_PB_HWI_CommunicationError = "&&private&&PBHWICommunicationError";
      ///private AppletItem for PBHWI SwRevisionPA
      public const string PRIV_APPLETITEM_PB_HWI_SwRevisionPA = "&&private&&PBHWISwRevisionPA";
      ///private AppletItem for PBHWI HwRevisionPA
      public const string PRIV_APPLETITEM_PB_HWI_HwRevisionPA = "&&private&&PBHWIHwRevisionPA";
      ///private AppletItem for PBHWI ProfileRev
      public const string PRIV_APPLETITEM_PB_HWI_PBHWIProfileRev = "&&private&&PBHWIProfileRev";
      ///private AppletItem for PBHWI DeviceManID
      public const string PRIV_APPLETITEM_PB_HWI_DeviceManID = "&&private&&PBHWIDeviceManID";
      ///private AppletItem for PBHWI DeviceID
      public const string PRIV_APPLETITEM_PB_HWI_DeviceID = "&&private&&PBHWIDeviceID";
      ///private AppletItem for PBHWI ProfileType
      public const string PRIV_APPLETITEM_PB_HWI_ProfileType = "&&private&&PBHWIProfileType";
      ///private AppletItem for PBHWI IdSerial
      public const string PRIV_APPLETITEM_PB_HWI_IdSerial = "&&private&&PBHWIIdSerial";
      ///private AppletItem for PBHWI IdTag
      public const string PRIV_APPLETITEM_PB_HWI_IdTag = "&&private&&PBHWIIdTag";
      ///private AppletItem for Communication Error Cause
      public const string PRIV_APPLETITEM_COMM_ERR_CAUSE = "&&private&&CommErrorCause";

      ///private AppletItem for Navigation nodes
      public const string PRIV_APPLETITEM_NAVIGATIONNODESELECTED = "&&private&&NavigationNodeSelected";
      ///private AppletItem for Invalid modified state node
      public const string PRIV_APPLETITEM_INVALIDMODIFIEDSTATENODE = "&&private&&InvalidModifiedStateNode";
      ///private AppletItem for ValidModifiedStateNode
      public const string PRIV_APPLETITEM_VALIDMODIFIEDSTATENODE = "&&&&private&&ValidModifiedStateNode";
      ///private AppletItem for Invalid notmodified state node
      public const string PRIV_APPLETITEM_VALIDNOTMODIFIEDSTATENODE = "&&private&&ValidNotmodifiedStateNode";
      /// <summary>
      /// private AppletItem for prepare to release common communication
      /// </summary>
      public const string PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM = "&&private&&PreparetoReleaseComm";
      /// <summary>
      /// private AppletItem for prepare to release communication
      /// </summary>
      public const string PRIV_APPLETITEM_PREPARE_TO_RELEASE = "&&private&&PreparetoRelease";
      /// <summary>
      /// private AppletItem payLoadArgs for EDDL Local operator:Gsd Files Path
      /// </summary>
      public const string PRIV_APPLETITEM_GSDFILE = "&&private&&GSDFile";
      /// <summary>
      /// private AppletItem payLoadArgs for EDDL Local operator: Import Active Path
      /// </summary>
      public const string PRIV_APPLETITEM_IMPORT_ACTIVE = "&&private&&ImportActive";
      /// <summary>
      /// private AppletItem payLoadArgs for EDDL Local operator: Save to database Active status
      /// </summary>
      public const string PRIV_APPLETITEM_SAVE_TO_DATABASE_ACTIVE = "&&private&&SaveToDatabaseActive";
      /// <summary>
      /// private AppletItem payLoadArgs for EDDL Local operator: use default settings run time value
      /// </summary>
      public const string PRIV_APPLETITEM_USE_DEFAULT_SETTINGS = "&&private&&UseDefaultSettings";
      /// <summary>
      /// private AppletItem payLoadArgs for EDDL Local operator: Parameters Modified
      /// </summary>
      public const string PRIV_APPLETITEM_PARAMETERS_MODIFIED = "&&private&&ParametersModified";
      /// <summary>
      /// private AppletItem for Easy Setup InvokeId:Upload
      /// </summary>
      public const string PRIV_APPLETITEM_EASYSETUP_UPLOAD_INVOKEID = "&&private&&EasySetup_UploadInvokeID";
      /// <summary>
      /// private AppletItem for Easy Setup InvokeId:Download
      /// </summary>
      public const string PRIV_APPLETITEM_EASYSETUP_DOWNLOAD_INVOKEID = "&&private&&EasySetup_DownloadInvokeID";
      /// <summary>
      /// private AppletItem for Easy Setup InvokeId:SeqCompleted
      /// </summary>
      public const string PRIV_APPLETITEM_EASYSETUP_SEQCOMPLETED_INVOKEID = "&&private&&EasySetup_SeqCompletedInvokeID";
      /// <summary>
      /// private AppletItem for Easy Setup Result:SeqCompleted
      /// </summary>
      public const string PRIV_APPLETITEM_EASYSETUP_SEQCOMPLETED_RESULT = "&&private&&EasySetup_SeqCompletedResult";
      /// <summary>
      /// private AppletItem for EDDL GUIToLoad i-e Start Up GUI as set by the user
      /// </summary>
      public const string PRIV_APPLETITEM_GUI_TO_LOAD = "&&private&&GUItoLoad";
      /// <summary>
      /// private AppletItem for EDDL CommunicationActive i-e Communication Active or not
      /// </summary>
      public const string PRIV_APPLETITEM_COMMUNICATION_ACTIVE = "&&private&&CommunicationActive";
      /// <summary>
      /// private AppletItem for EDDL NoValidDataset i-e Valid Dataset or not
      /// </summary>
      public const string PRIV_APPLETITEM_NO_VALID_DATASET = "&&private&&NoValidDataset";
      /// <summary>
      /// AppletItem for EDDL Local operator: TrendLogPath
      /// </summary>
      public const string PRIV_APPLETITEM_TRENDLOGPATH = "&&private&&TrendLogPath";
      /// <summary>
      /// AppletItem for EDDL Local operator: Trend Instance Time
      /// </summary>
      public const string PRIV_APPLETITEM_TRENDINSTANCETIME = "&&private&&TrendInstanceTime";
      /// <summary>
      /// AppletItem for EDDL Local operator: Trend AutoLogEnabled
      /// </summary>
      public const string PRIV_APPLETITEM_TRENDAUTOLOGENABLED = "&&private&&TrendAutoLogEnabled";
      /// <summary>
      /// AppletItem for EDDL Local operator: BytStaEncod
      /// </summary>
      public const string PRIV_APPLETITEM_PROFIBUSSTATUSENCODING = "&&private&&PROFIBUSStatusEncoding";
      /// <summary>
      /// AppletItem for EDDL Local operator: StrPROFIBUSCondensedSta
      /// </summary>
      public const string PRIV_APPLETITEM_PROFIBUSCONDENSEDSTATUS = "&&private&&PROFIBUSCondensedStatus";
      /// <summary>
      /// AppletItem for EDDL Local operator: StrPROFIBUSExpandedStat
      /// </summary>
      public const string PRIV_APPLETITEM_PROFIBUSEXPANDEDSTATUS = "&&private&&PROFIBUSExpandedStatus";
      /// <summary>
      /// AppletItem for EDDL Local operator: PAModulesDefault
      /// </summary>
      public const string PRIV_APPLETITEM_PAMODULESDEFAULT = "&&private&&PAModulesDefault";
      /// <summary>
      /// AppletItem for EDDL Local operator: PAModulesSelected
      /// </summary>
      public const string PRIV_APPLETITEM_PAMODULESSELECTED = "&&private&&PAModulesSelected";
      /// <summary>
      /// AppletItem for EDDL Local operator: PAModulesAreMutuallyExclusive
      /// </summary>
      public const string PRIV_APPLETITEM_PAMODULESAREMUTUALLYEXCLUSIVE = "&&private&&PAModulesAreMutuallyExclusive";
      /// <summary>
      /// AppletItem for EDDL Local operator: PAModulesAllMustbeSelected
      /// </summary>
      public const string PRIV_APPLETITEM_PAMODULESALLMUSTBESELECTED = "&&private&&PAModulesAllMustbeSelected";
      /// <summary>
      /// AppletItem for EDDL Local operator: NoofPAModulestobeSelected
      /// </summary>
      public const string PRIV_APPLETITEM_NOOFPAMODULESTOBESELECTED = "&&private&&NoofPAModulestobeSelected";
      /// <summary>
      /// AppletItem for EDDL Local operator: enmOperationState
      /// </summary>
      public const string PRIV_APPLETITEM_ENMOPERATIONSTATE = "&&private&&EnmOperationState";
      /// <summary>
      /// AppletItem for EDDL Local operator: StrOperationState
      /// </summary>
      public const string PRIV_APPLETITEM_OPERATIONSTATE = "&&private&&OperationState";
      /// <summary>
      /// AppletItem for EDDL Local operator: StrCurrentSequenceName
      /// </summary>
      public const string PRIV_APPLETITEM_CURRENTSEQUENCENAME = "&&private&&CurrentSequenceName";
      #endregion
      
      #region public constants
      ///HART read only Mode
      public const string HART_READ_ONLY_MODE = "HART_READ_ONLY_MODE";
      ///SVD MENU string
      public const string SVD_MAINMENU = "MENU";
      ///SVD MENUITEM string
      public const string SVD_MENUITEM = "MENUITEM";
      ///SVD RECORD string
      public const string SVD_RECORD = "RECORD";
      ///SVD SEQUENCE string
      public const string SVD_SEQUENCE = "SEQUENCE";
      ///SVD OBJECT string
      public const string SVD_OBJECT = "OBJECT";
      ///SVD ENUMERATION string
      public const string SVD_ENUMERATION = "ENUMERATION";
      ///SVD AddDevInfo
      public const string SVD_IDEN_ADDDEVINFO = "AddDevInfo";
      ///SVD Device
      public const string SVD_IDEN_DEVICE = "Device";
      ///SVD MeasPnt
      public const string SVD_IDEN_MEASPNT = "MeasPnt";
      ///SVD Optional
      public const string SVD_IDEN_OPTIONAL = "Optional";
      ///SVD Menu element Caption
      public const string SVD_CAPTION = "Caption";
      ///SVD Statustext
      public const string SVD_STATUSTEXT = "Statustext";
      ///SVD FunctionName
      public const string SVD_FUNCTIONNAME = "FunctionName";
      ///SVD Sections
      public const string SVD_SECTIONS = "Sections";
      ///SVD Flags
      public const string SVD_FLAGS = "Flags";
      ///SVD Identifier
      public const string SVD_IDENTIFIER = "Identifier";
      ///SVD Gen Helpfile
      public const string SVD_GEN_HELPFILE = "HelpFile";
      ///SVD Displayname
      public const string SVD_OBSERVE_DISPLAYSVDOBJECT = "ObjectNameDisplay";
      ///SVD ENABLE
      public const string SVD_OBSERVE_ENABLEOBJECT = "ObjectEnable";
      ///SVD Enable
      public const string SVD_OBSERVE_ENABLESVDOBJECT = "ObjectNameEnable";
      ///SVD Graph_type
      public const string SVD_OBSERVE_GRAPHTYPESVDOBJECT = "ObjectNameGraphType";
      ///SVD Hilimit
      public const string SVD_OBSERVE_HIHILIMITSVDOBJECT = "ObjectNameHiHiLimit";
      ///SVD Hilimit
      public const string SVD_OBSERVE_HILIMITSVDOBJECT = "ObjectNameHiLimit";
      ///SVD Lolimit
      public const string SVD_OBSERVE_LOLIMITSVDOBJECT = "ObjectNameLoLimit";
      ///SVD Lolimit
      public const string SVD_OBSERVE_LOLOLIMITSVDOBJECT = "ObjectNameLoLoLimit";
      ///SVD Max
      public const string SVD_OBSERVE_MAXSVDOBJECT = "ObjectNameMax";
      ///SVD Min
      public const string SVD_OBSERVE_MINSVDOBJECT = "ObjectNameMin";
      ///SVD Order
      public const string SVD_OBSERVE_ORDER = "Order";
      ///SVD Status
      public const string SVD_OBSERVE_STATUSSVDOBJECT = "ObjectNameStatus";
      ///SVD Unit
      public const string SVD_OBSERVE_UNITSVDOBJECT = "ObjectNameUnit";
      ///SVD Value
      public const string SVD_OBSERVE_VALUESVDOBJECT = "ObjectNameValue";
      ///SVD DisplayValue
      public const string SVD_OBSERVE_DISPLAYSVDOBJECTVALUE = "ObjectNameDisplayValue";
      ///SVD Observe Precision
      public const string SVD_OBSERVE_PRECISION = "Precision";
      ///SVD Observe IsOutputCurrent
      public const string SVD_OBSERVE_ISOUTPUTCURRENT = "IsOutputCurrent";
      /// <summary>
      /// DTM500 resource REGISTRY_KEY_NAME
      /// </summary>
      public const string REGISTRY_RESOURCE = "HKLM_SW_DRAVEVIO_DTM500";
      /// <summary>
      /// DTM500 registry key for debug severity REGISTRY_KEY_NAME
      /// </summary>
      public const string REGISTRY_DEBUG_SEVERITY = "DTGDlg_SEVERITYLEVEL_THRESHOLD";
      ///Prefix for Enumeration
      public const string ENUM_PREFIX = "&&Enum&&";
      ///Prefix for Menu_State
      public const string MENU_STATE_PREFIX = "&&Menu_State&&";
      ///Prefix for Object Limit
      public const string OBJECT_LIMIT_PREFIX = "&&ObjectLimit&&";
      /// <summary>
      /// Prefix for current limit for minimum
      /// </summary>
      public const string CURRENT_LIMIT_MIN_PREFIX = "&&CurrentLimitMin&&";
      /// <summary>
      /// Prefix of current limit for maximum
      /// </summary>
      public const string CURRENT_LIMIT_MAX_PREFIX = "&&CurrentLimitMax&&";
      ///Prefix for Record_State
      public const string RECORD_STATE_PREFIX = "&&Record_State&&";
      ///Prefix for Record_Response
      public const string RECORD_RESPONSE_PREFIX = "&&Record_Response&&";
      ///Prefix for Record_Response_Control
      public const string RECORD_RESPONSE_CONTROL_PREFIX = "&&Record_Response_Control&&";
      ///Prefix for Sequence_State
      public const string SEQUENCE_STATE_PREFIX = "&&Sequence_State&&";
      ///Prefix for Sequence_Control
      public const string SEQUENCE_CONTROL_PREFIX = "&&Sequence_Control&&";
      ///Prefix for Sequence_Progress
      public const string SEQUENCE_PROGRESS_PREFIX = "&&Sequence_Progress&&";

      ///ProductName
      public const string DTM500_PRODUCT_NAME = "DRAVEVIO DTM500";
      ///Library Descriptor
      public const string DTM500_LIBRARY_DESCRIPTOR = "DRAVEVIO DTM500 Library";
      ///Vendor name
      public const string DTM500_PRODUCT_VENDOR = "DRAVEVIO";

      ///MENU_STATE_CONNECT
      public const string MENUSTATE_CONNECT = MENU_STATE_PREFIX + "Connect";
      ///MENU_STATE_DISCONNECT
      public const string MENUSTATE_DISCONNECT = MENU_STATE_PREFIX + "Disconnect";
      ///MENU_STATE_MAINOPERATION
      public const string MENUSTATE_MAINOPERATION = MENU_STATE_PREFIX + "MainOperation";
      ///MENU_STATE_CONFIGUREMODULES
      public const string MENUSTATE_CONFIGUREMODULES = MENU_STATE_PREFIX + "ConfigureModules";
      ///MENU_STATE_EASYSETUP
      public const string MENUSTATE_EASYSETUP = MENU_STATE_PREFIX + "EasySetup";
      ///MENU_STATE_DATASOURCE
      public const string MENUSTATE_DATASOURCE = MENU_STATE_PREFIX + "DataSource";
      ///MENU_STATE_DATASOURCE_OFFLINE
      public const string MENUSTATE_DATASOURCE_OFFLINE = MENU_STATE_PREFIX + "DataSource_Offline";
      ///MENU_STATE_DATASOURCE_ONLINE
      public const string MENUSTATE_DATASOURCE_ONLINE = MENU_STATE_PREFIX + "DataSource_Online";
      ///MENU_STATE_LOADFROMDEVICE
      public const string MENUSTATE_LOADFROMDEVICE = MENU_STATE_PREFIX + "LoadFromDevice";
      ///MENU_STATE_SAVETODEVICE
      public const string MENUSTATE_SAVETODEVICE = MENU_STATE_PREFIX + "SaveToDevice";
      ///MENU_STATE_SAVETOFILE
      public const string MENUSTATE_SAVETOFILE = MENU_STATE_PREFIX + "SaveToFile";
      ///MENU_STATE_IDENTIFICATION
      public const string MENUSTATE_IDENTIFICATION = MENU_STATE_PREFIX + "Identification";
      ///MENU_STATE_PRINT
      public const string MENUSTATE_PRINT = MENU_STATE_PREFIX + "Print";
      ///MENU_STATE_SAVETODATABASE
      public const string MENUSTATE_SAVETODATABASE = MENU_STATE_PREFIX + "SaveToDataBase";
      ///MENU_STATE_LOADFROMDATABASE
      public const string MENUSTATE_LOADFROMDATABASE = MENU_STATE_PREFIX + "LoadFromDataBase";
      ///MENU_STATE_RESETS
      public const string MENUSTATE_RESETS = MENU_STATE_PREFIX + "Resets";
      #endregion
   }

   #region EDD Definitions

   /// <summary>
   /// Struct replacing the Parameter File
   /// </summary>
   [ComVisible(false)]
   public struct Parameter
   {
      /// <summary>
      /// EDD parameter identifier
      /// </summary>
      public string strIdentifier;
      /// <summary>
      /// EDD parameter name
      /// </summary>
      public string strName;
      /// <summary>
      /// EDD parameter section
      /// </summary>
      public string strSection;
      /// <summary>
      /// EDD parameter command to be called for reading
      /// </summary>
      public string strRead;
      /// <summary>
      /// EDD parameter command to be called for writing
      /// </summary>
      public string strWrite;
      /// <summary>
      /// numeric value of the type id
      /// </summary>
      public Fdt098ParameterIDs enmFdt098ParameterIDs;
      /// <summary>
      /// flag indicating whether parameter may be locked or not
      /// </summary>
      public bool blnLocked;
      /// <summary>
      /// Index for parameter identification for FDT05
      /// </summary>
      public int intIndex;
      /// <summary>
      /// used for range, for lower range value
      /// </summary>
      public string strLowerRangeValue;
      /// <summary>
      /// used for range, for upper range value
      /// </summary>
      public string strUpperRangeValue;
      /// <summary>
      /// Contains the value of semanticID attibute as specified in EDD
      /// </summary>
      public string strSemanticID;
      ///<summary>
      ///Contains the value of appdomain as specified in EDD
      ///</summary>
      public string strAppDomain;
      /// <summary>
      /// Parameterized Constructor
      /// </summary>
      /// <param name="iDummy">Dummy Integer</param>
      public Parameter(int iDummy)
      {
         // The int argument is unused; it exists because this struct type cannot declare its own
         // parameterless constructor. Calling new Parameter() skips this body and leaves every
         // string null and intIndex at 0.
         strIdentifier = string.Empty;
         strName = string.Empty;
         strSection = string.Empty;
         strRead = string.Empty;
         strWrite = string.Empty;
         enmFdt098ParameterIDs = Fdt098ParameterIDs.None;
         blnLocked = false;
         // -1 marks that no index has been assigned yet, since 0 is a valid index.
         intIndex = -1;
         strLowerRangeValue = string.Empty;
         strUpperRangeValue = string.Empty;
         strSemanticID = string.Empty;
         strAppDomain = string.Empty;
      }
   }

   /// <summary>
   /// Struct replacing the FDT Parameter File
   /// </summary>
   [ComVisible(false)]
   public struct FDTParameter
   {
      /// <summary>
      /// FDT parameter identifier
      /// </summary>
      public string strIdentifier;
      /// <summary>
      /// FDT parameter data type
      /// </summary>
      public string strDataType;
      /// <summary>
      /// numeric value of the type id
      /// </summary>
      public Fdt098ParameterIDs enmFdt098ParameterIDs;
      /// <summary>
      /// flag indicating whether parameter may be locked or not
      /// </summary>
      public bool blnLocked;
      /// <summary>
      /// FDT parameter value
      /// </summary>
      public string strValue;
      /// <summary>
      /// Index for parameter identification for FDT05
      /// </summary>
      public int intIndex;
      /// <summary>
      /// FDT parameter size
      /// </summary>
      public int intSize;
      /// <summary>
      /// FDT parameter mandatory field
      /// </summary>
      public bool blnMandatory;
      /// <summary>
      /// FDT parameter private field
      /// </summary>
      public bool blnPrivate;
      /// <summary>
      /// FDT parameter protected field
      /// </summary>
      public bool blnProtected;
      /// <summary>
      /// Parameterized Constructor
      /// </summary>
      /// <param name="iDummy">Dummy Integer</param>
      public FDTParameter(int iDummy)
      {
         // The argument is unused and only selects this constructor. With new FDTParameter(),
         // strings stay null and intIndex and intSize are 0 instead of -1.
         strIdentifier = string.Empty;
         strDataType = string.Empty;
         enmFdt098ParameterIDs = Fdt098ParameterIDs.None;
         blnLocked = false;
         strValue = string.Empty;
         // -1 means no index has been assigned.
         intIndex = -1;
         // -1 means no size is known, so that it differs from a real size of 0.
         intSize = -1;
         blnMandatory = false;
         blnPrivate = false;
         blnProtected = false;
      }
   }

   /// <summary>
   /// Struct replacing the Channel File
   /// </summary>
   [ComVisible(false)]
   public struct Channel
   {
      /// <summary>
      /// EDD parameter decription
      /// </summary>
      public string strIdentifier;
      /// <summary>
      /// EDD parameter Values (Channel_RangeUpper,Channel_RangeLower,Channel_RangeUnit,DPAddress_BitPosition,DPAddress_BitLength)
      /// </summary>
      public string[] strArrValues;
      /// <summary>
      /// Parameterized Constructor
      /// </summary>
      /// <param name="iDummy">Dummy Integer</param>
      public Channel(int iDummy)
      {
         // Starts with an empty array rather than null, so callers can read Length or loop over it
         // without a null check. This holds only when this constructor is used, not with new
         // Channel().
         strIdentifier = string.Empty;
         strArrValues = new string[0];
      }
   }

   /// <summary>
   /// Struct replacing the Module File
   /// </summary>
   [ComVisible(false)]
   public struct Module
   {
      /// <summary>
      /// EDD parameter decription
      /// </summary>
      public string strIdentifier;
      /// <summary>
      /// EDD paramater Values
      /// </summary>
      public string[] strArrValues;
      /// <summary>
      /// Parameterized Constructor
      /// </summary>
      /// <param name="iDummy">Dummy Integer</param>
      public Module(int iDummy)
      {
         // Starts with an empty array rather than null, as in Channel; new Module() would leave
         // both fields null.
         strIdentifier = string.Empty;
         strArrValues = new string[0];
      }
   }

   /// <summary>
   /// Struct for FDT
   /// </summary>
   [ComVisible(false)]
   public class Fdt
   {
      /// <summary>
      /// Container for Views
      /// </summary>
      public List<View> lstView = null;
      /// <summary>
      /// Container for Parameters
      /// </summary>
      public List<Parameter> lstParameter = null;
      /// <summary>
      /// Container for FDT Parameters
      /// </summary>
      public List<FDTParameter> lstFdtParameter = null;
      /// <summary>
      /// Container for Channels
      /// </summary>
      public List<Channel> lstChannel = null;
      /// <summary>
      /// Container for Modules
      /// </summary>
      public List<Module> lstModule = null;

   }
   #endregion

   #region SVD Definitions

   /// <summary>
   /// Data Structure for Sequence SVD Item
   /// </summary>
   public struct SequenceNode
   {
      /// <summary>
      /// Sequence Identifier
      /// </summary>
      public string strIdentifier;
      /// <summary>
      /// Direction Type of the Sequence
      /// </summary>
      public DirectionTypeId enmDirectionTypeId;
      /// <summary>
      /// Array of EDD Objects contained in the SVD Item
      /// </summary>
      public string[] strArrObject;
      /// <summary>
      /// constructor
      /// </summary>
      /// <param name="iDummy">Dummy Integer</param>
      public SequenceNode(int iDummy)
      {
         // The argument is unused. Read is the default direction here, whereas new SequenceNode()
         // would give enum value 0, which is also Read, but with null strings and a null array.
         strIdentifier = string.Empty;
         enmDirectionTypeId = DirectionTypeId.DirectionTypeId_Read;
         // Starts as an empty object list rather than null.
         strArrObject = new string[0];
      }
   }

   /// <summary>
   /// Data Structure for Record SVD Item
   /// </summary>
   [ComVisible(false)]
   public class RecordNode
   {
      /// <summary>
      /// Record Identifier
      /// </summary>
      public string strIdentifier;
      /// <summary>
      /// Length in Bytes
      /// </summary>
      public int intDataLength;
      /// <summary>
      /// Array of RecordStructureFields contained in the SVD Item
      /// </summary>
      public List<RecordStructureField> lstFields;
      /// <summary>
      /// List of RecordStructureFields that are with direction-in
      /// </summary>
      public List<RecordStructureField> lstFieldsIn;
      /// <summary>
      /// List of RecordStructureFields that are with direction-out
      /// </summary>
      public List<RecordStructureField> lstFieldsOut;
      /// <summary>
      /// Flag setting indicating that there is a read request of given length at
      /// the start of the record data
      /// </summary>
      public int[] intArrReadRequest;
      /// <summary>
      /// array of n-element integers, used for devices which have additional
      /// request fields that are used for direct access of their configuration
      /// data we can set n different read requests that are executed each
      /// before a field based read request
      /// </summary>
      public int[] intArrReadRequestBeforeField;
      /// <summary>
      /// array of n-element integers, used for devices which have additional
      /// request fields that are used for direct access of their configuration
      /// data we can set n different read requests that are executed each after
      /// a field based read request
      /// </summary>
      public int[] intArrReadRequestAfterField;
      /// <summary>
      /// Flag setting indicating that there is a write request of given length
      /// at the start of the record data
      /// </summary>
      public int[] intArrWriteRequest;
      /// <summary>
      /// Flag setting indicating that there may be a write request of given
      /// length before a single writable field
      /// </summary>
      public int[] intArrWriteRequestBeforeField;
      /// <summary>
      /// Flag setting indicating that there may be a write request of given
      /// length after a single writable field
      /// </summary>
      public int[] intArrWriteRequestAfterField;
      /// <summary>
      /// RecordType of the record - fixed or variable
      /// </summary>
      public RecordTypeId enmRecordTypeId;
      /// <summary>
      /// constructor
      /// </summary>
      public RecordNode()
      {
         // Every collection starts empty rather than null, so a record with no fields or requests
         // can be walked without null checks.
         strIdentifier = string.Empty;
         intDataLength = 0;
         lstFields = new List<RecordStructureField>();
         lstFieldsIn = new List<RecordStructureField>();
         lstFieldsOut = new List<RecordStructureField>();
         // An empty request array means that no request is issued at that point.
         intArrReadRequest = new int[0];
         intArrReadRequestBeforeField = new int[0];
         intArrReadRequestAfterField = new int[0];
         intArrWriteRequest = new int[0];
         intArrWriteRequestBeforeField = new int[0];
         intArrWriteRequestAfterField = new int[0];
         // A record is treated as static until it is set to another type.
         enmRecordTypeId = RecordTypeId.RecordTypeId_Static;
      }
   }

   //Needed as public to prevent error in interop - public pointer to public content with
   //public constructor
   /// <summary>
   /// Enumeration reference structure
   /// </summary>
   [ComVisible(false)]
   public struct EnumRefNode
   {
      ///Identifier for enumeration
      public string strIdentifer;
      ///dictionary with the tuple [enum index][enum description]
      public Dictionary<int, string> objDictEnumeration;
      ///constructor
      public EnumRefNode(int iTemp)
      {
         // The argument is unused. Only this constructor creates the dictionary; new EnumRefNode()
         // leaves it null, and a later Add would then throw.
         this.strIdentifer   = string.Empty;
         this.objDictEnumeration = new Dictionary<int, string>();
      }
   }

   /// <summary>
   /// Identification result structure
   /// </summary>
   [ComVisible(false)]
   public struct IdentifyNode
   {
      /// <summary>
      /// Container holding the Identification Menu Fields
      /// </summary>
      public List<IdentifySVDObjectField> lstIdentifySVDObjectField;
      /// <summary>
      /// Text of Identification Menu Field
      /// </summary>
      public string strText;
      /// <summary>
      /// Name of Identification Menu Field
      /// </summary>
      public string strName;
      /// <summary>
      /// constructor
      /// </summary>
      /// <param name="iDummy">Dummy Integer</param>
      public IdentifyNode(int iDummy)
      {
         // The argument is unused. The list is created here so that fields can be added at once;
         // the default struct value would leave it null.
         this.lstIdentifySVDObjectField = new List<IdentifySVDObjectField>();
         this.strText                   = string.Empty;
         this.strName                   = string.Empty;
      }
   }

   /// <summary>
   /// Custom Class for multiple read/write requests
   /// </summary>
   public class ObjectNode
   {
      ///EDD Identifier of svd object
      public string strIdentifier;
      ///DataType of the object
      public DataTypeId enmDataTypeId;
      ///Length in bytes
      public int intDataLength;
      ///FormatId
      public FormatId enmFormatId;
      ///FormatData
      public string strFormatData;
      ///flags of the object
      public Flags enmFlags;
      ///Flag for ordered
      public bool blnOrder;
      ///Limit column
      public Limit enmLimit;
      ///Minimum of Limit
      public double dblMinLimit;
      ///Maximum of Limit
      public double dblMaxLimit;
      ///Increment of Limit
      public double dblLimitIncrement;

      ///Minimum of Limit
      public int intMinLimit;
      ///Maximum of Limit
      public int intMaxLimit;
      ///Increment of Limit
      public int intLimitIncrement;
      ///List with all set limits
      public int[] intArrLimitSet;

      ///Minimum of Limit
      public uint uintMinLimit;
      ///Maximum of Limit
      public uint uintMaxLimit;
      ///Increment of Limit
      public uint uintLimitIncrement;
      ///List with all set limits
      public uint[] uintArrLimitSet;

      ///List with all set limits
      public double[] dblArrLimitSet;
      ///List with all order values
      public int[] intArrOrderSet;
      ///Default value
      public int intDefault;
      ///Default value
      public uint uintDefault;
      ///string equivalent of the default value
      public string strDefault;
      ///Default value
      public double dblDefault;
      ///Bytlist default value
      public byte[] bytArrDefaultByteList;
      ///Default value
      public bool blnDefault;
      /// Hart date default value
      public byte[] bytArrDefaultHartDate;
      ///Convert_offset in unit
      public double dblConvertOffset;
      ///Convert_factor in unit
      public double dblConvertFactor;
      ///Help index
      public string strHelpIndex;
      ///String array with text objects as specified in EDD
      public string[] strArrReRead;
      ///Unitobject name
      public string strUnitObject;
      /// <summary>
      /// Label of the object
      /// </summary>
      public string strLabel;

      ///list of field identifier that are protected by this monitor
      ///in general only one item
      ///there is no defined help method for this
      ///the lib fills this array while building the list
      public string[] strArrProtectItems;

      ///constructor
      public ObjectNode()
      {
         // Integer, double and string defaults stay at zero or empty. The enums use their explicit
         // None members, and for DataTypeId that is 64, not 0.
         this.strIdentifier         = string.Empty;
         this.enmDataTypeId         = DataTypeId.DataTypeId_None;
         this.intDataLength         = 0;
         this.enmFormatId           = FormatId.FormatId_None;
         this.strFormatData         = string.Empty;
         this.enmFlags              = Flags.Flags_None;
         this.blnOrder              = false;
         this.enmLimit              = Limit.Limit_None;
         this.dblMinLimit           = 0;
         this.dblMaxLimit           = 0;
         this.dblLimitIncrement     = 0;
         this.intMinLimit           = 0;
         this.intMaxLimit           = 0;
         this.intLimitIncrement     = 0;
         // This is the only increment set to 1; the int and double increments stay 0.
         // uintMinLimit, uintMaxLimit and uintDefault are not assigned here and stay at their
         // default of 0.
         this.uintLimitIncrement    = 1;
         this.intArrLimitSet        = new int[0];
         this.uintArrLimitSet       = new uint[0];
         this.dblArrLimitSet        = new double[0];
         this.intArrOrderSet        = new int[0];
         this.intDefault            = 0;
         this.strDefault            = string.Empty;
         this.dblDefault            = 0.0;
         this.bytArrDefaultByteList = new byte[0];
         this.blnDefault            = false;
         // The HART date default is three zero bytes, not an empty array, so code reading a fixed
         // three-byte date finds them.
         this.bytArrDefaultHartDate = new byte[3] { 0x00, 0x00, 0x00 };
         this.dblConvertOffset      = 0.0;
         // The factor starts at 0, not 1, so a conversion that multiplies by it before a real
         // factor is set gives 0.
         this.dblConvertFactor      = 0.0;
         this.strHelpIndex          = string.Empty;
         this.strArrReRead          = new string[0];
         this.strUnitObject         = string.Empty;
         this.strLabel              = string.Empty;
         this.strArrProtectItems    = new string[0];
      }
   }

   /// <summary>
   /// Structure for Input Dialog
   /// </summary>
   public class InputBoxResult
   {
      /// <summary>
      /// The dialog return code.
      /// </summary>
      public System.Windows.Forms.DialogResult ReturnCode;
      /// <summary>
      /// Gets or sets the text that was entered in the input dialog.
      /// </summary>
      public string Text;
   }

   #endregion

   #region Enumerations

   /// <summary>
   /// Datasetstatus enum
   /// </summary> 
   public enum DatasetComparisonStatusFlag
   {
      /// <summary>
      /// Dataset on the device are equal
      /// </summary>
      equal = 0,

      /// <summary>
      /// Dataset on the device are not equal
      /// </summary>
      notequal
   }

   /// <summary>
   /// DeviceStatusFlag
   /// </summary>
   public enum DeviceStatusFlag
   {
      /// <summary>
      /// DeviceStatus is OK if status byte is 0x80.
      /// </summary>
      OK = 0,
      /// <summary>
      /// DeviceStatus is Error if there are any errors
      /// </summary>
      ERROR
   }

   /// <summary>
   /// Struct DatasetItem
   /// </summary>
   public struct DatasetItem
   {
      /// <summary>
      /// The members carry no initializer, so a default DatasetItem has both strings null.
      /// </summary>
      public string Parameter;
      public string Value;
   }


   /// <summary>
   /// EventProgressEventArgs
   /// </summary>
   [ComVisible(false)]
   public class EventProgressEventArgs : EventArgs
   {
      /// <summary>
      /// Applet Progress enum of this event
      /// </summary>
      private AppletProgress enmAppletProgress;

      /// <summary>
      /// Applet Progress enum of this event
      /// </summary>
      public AppletProgress AppletType { get { return enmAppletProgress; } set { enmAppletProgress = value; } }

      /// <summary>
      /// Value of this event
      /// </summary>
      private int intValue;

      /// <summary>
      /// Value of this event
      /// </summary>
      public int Value { get { return intValue; } set { intValue = value; } }

      /// <summary>
      /// Constructor for this class
      /// </summary>
      public EventProgressEventArgs(AppletProgress enmValue, int iValue)
      {
         // Both values are stored as given, with no range check.
         this.enmAppletProgress = enmValue;
         this.intValue = iValue;
      }
   }

   /// <summary>
   /// Connect Reqiest Id
   /// </summary>
   public enum ConnectReqId
   {
      /// <summary>
      /// Connection State Success
      /// </summary>
      Success = 0,
      /// <summary>
      /// Connection State Failure
      /// </summary>
      Failure = 1,
      /// <summary>
      /// Connection State when set failed
      /// </summary>
      SetFailure = 2
   }
   /// <summary>
   /// Communication Priority, to set the command response time-outs
   /// </summary>
   public enum CommunicationPriority
   {
      /// <summary>
      /// Response time out for commands that fetch data for historic data records
      /// </summary>
      HISTORIC_DATA = 2,
      /// <summary>
      /// Response time out for commands that fetch data for diagnostic records
      /// </summary>
      DIAGNOSTIC_DATA = 3,
      /// <summary>
      /// Response time out for all other commands
      /// </summary>
      OTHER_DATA = 4
   }

   /// <summary>
   /// The state of the Workstation.
   /// </summary>
   public class OnlineParameterizeResponsibilities
   {
      /// <summary>
      /// The class responsible for Performing Uploads and Downloads
      /// </summary>
      private ResponsibleForUploadDownload _uploadDownloadHandlingBy;

      /// <summary>
      /// The class responsible for Performing Uploads and Downloads
      /// </summary>
      public ResponsibleForUploadDownload UploadDownloadHandlingBy
      {
         // The setter never stores Library by its own path; it resets to Library first and then
         // overwrites for any other value, so the field always ends up equal to the value passed.
         // Before the first set, the getter returns the enum's default value.
         get { return _uploadDownloadHandlingBy; }
         set
         {
            // Reset first so the field holds a defined value before the comparison.
            _uploadDownloadHandlingBy = ResponsibleForUploadDownload.Library;

            // Any value other than Library replaces the reset value. Passing Library leaves the
            // reset in place, which is the same result.
            if (value != ResponsibleForUploadDownload.Library)
            {
               _uploadDownloadHandlingBy = value;
            }
         }
      }
   }

   /// <summary>
   /// Pairs the EDD string of an enum entry with its integer value.
   /// </summary>
   public struct Enum_struct
   {
      /// <summary>
      /// Enum string representation in EDD
      /// </summary>
      public string sString;
      /// <summary>
      /// Enum value as defined in EDD
      /// </summary>
      public int Value;
   }

   /// <summary>
   /// Connection lifecycle. The transitional states Connecting and DisConnecting sit between the
   /// stable NotConnected and Connected states.
   /// </summary>
   public enum ConnectStates
   {
      /// <summary>
      /// Inactive State
      /// </summary>
      NotConnected = 0,
      /// <summary>
      /// While Connection
      /// </summary>
      Connecting = 1,
      /// <summary>
      /// Active State
      /// </summary>
      Connected = 2,
      /// <summary>
      /// While Disconnection
      /// </summary>
      DisConnecting = 3,
      // Other spellings the callers use for the same members.
      ONLINE = Connected,
      Disconnected = NotConnected,
   }

   /// <summary>
   /// Holds strings for an easy-setup step and its upload and download parts; all three stay null
   /// unless they are set.
   /// </summary>
   public struct EasySetupNode
   {
      /// <summary>
      /// Nothing here sets this, so it is null by default.
      /// </summary>
      public string strSteps;
      public string strUpload;
      public string strDownload;
   }

   /// <summary>
   /// Byte order. -1 stands for no order given, so that it differs from HL, which is 0 and is also
   /// the default value of the type.
   /// </summary>
   public enum Endian
   {
      /// <summary>
      /// Negative so that it differs from the two real orders.
      /// </summary>
      None = -1,
      HL = 0,
      LH = 1
   }
   #endregion

   #region Type Definitions

   /// <summary>
   /// The members are bit flags and can be combined with bitwise OR, except that some names share a
   /// value: CURRENT_SOURCE_STATE_DEFAULT equals CLEAN (0) and CURRENT_SOURCE_STATE_FILE equals
   /// DIRTY (1). A value of 1 therefore reads as either of the two names, depending on context. For
   /// example, DIRTY | INVALID gives 0x41.
   /// </summary>
   [Guid("61D1EDE7-7371-4892-8E9A-3CA34BEF684D")]
   public enum AppletItemState : int
   {
      ///Applet state option APPLETITEM_STATE_CLEAN
      APPLETITEM_STATE_CLEAN = 0x0000,

      /// <summary>
      /// Applet item state option CURRENT_SOURCE_STATE_DEFAULT
      /// </summary>
      CURRENT_SOURCE_STATE_DEFAULT = APPLETITEM_STATE_CLEAN,

      /// <summary>
      /// Applet item state option APPLETITEM_STATE_DIRTY
      /// </summary>
      APPLETITEM_STATE_DIRTY = 0x0001,

      /// <summary>
      /// Applet item state option CURRENT_SOURCE_STATE_FILE
      /// </summary>
      CURRENT_SOURCE_STATE_FILE = APPLETITEM_STATE_DIRTY,

      /// <summary>
      /// Applet item state option CURRENT_SOURCE_STATE_DEVICE
      /// </summary>
      CURRENT_SOURCE_STATE_DEVICE = 0x0002,

      /// <summary>
      /// Applet item state option APPLETITEM_STATE_CHANGE_CURRENT_SOURCE
      /// </summary>
      APPLETITEM_STATE_CHANGE_CURRENT_SOURCE = 0x0004,

      ///Applet state option APPLETITEM_STATE_FIRST_NOTIFY
      APPLETITEM_STATE_FIRST_NOTIFY = 0x0008,

      /// <summary>
      /// Applet state option APPLETITEM_STATE_SUPPRESS_BUSINESS_RULE
      /// </summary>
      APPLETITEM_STATE_SUPPRESS_BUSINESS_RULE = 0x0010,

   /// <summary>
   /// Applet state option APPLETITEM_STATE_PUT_ENABLED
   /// </summary>
   APPLETITEM_STATE_PUT_ENABLED = 0x0020,

      /// <summary>
      /// Applet State option APPLETITEM_STATE_INVALID
      /// </summary>
      APPLETITEM_STATE_INVALID = 0x0040,

      /// <summary>
      /// Applet state option APPLETITEM_STATE_PROTECT
      /// </summary>
      APPLETITEM_STATE_PROTECT = 0x0080,

      /// <summary>
      /// Applet State option APPLETITEM_STATE_DIRTY_TO_DEVICE
      /// </summary>
      APPLETITEM_STATE_DIRTY_TO_DEVICE = 0x0100,

      /// <summary>
      /// Applet State option APPLETITEM_STATE_DIRTY_TO_FILE
      /// </summary>
      APPLETITEM_STATE_DIRTY_TO_FILE = 0x0200,
      // Other spellings the callers use for the same members.
      UpdOk = APPLETITEM_STATE_CLEAN,
      RefreshInProgress = APPLETITEM_STATE_DIRTY,
      Problem = 0x0020,
   }

   /// <summary>
   /// Definition EventProgress
   /// </summary>
   [Guid("968126E1-CB11-466E-9138-A9B3FE6CC9BD")]
   public enum AppletProgress : int
   {
      /// <summary>
      /// enum option EVENT_TYPE_OBJECTS
      /// </summary>
      EVENT_TYPE_OBJECTS = 1,
      /// <summary>
      /// enum option EVENT_TYPE_RECORDS
      /// </summary>
      EVENT_TYPE_RECORDS,
      /// <summary>
      /// enum option EVENT_TYPE_SEQUENCES
      /// </summary>
      EVENT_TYPE_SEQUENCES
   }

   #endregion Type Definitions

   /// <summary>
   /// Date Status
   /// </summary>
   [Guid("7BA86E66-D981-46ee-8356-33902B6EC95C")]
   public enum DataState : int
   {
      /// <summary>
      /// data valid and not modified
      /// </summary>
      VALID_DATA_NOT_MODIFIED = 1,
      /// <summary>
      /// data modified and invalid
      /// </summary>
      INVALID_DATA_MODIFIED = 2,
   /// <summary>
   /// data modified and valid data
   /// </summary>
   VALID_DATA_MODIFIED = 4,
      // Other spellings the callers use for the same members.
      Unmodified = VALID_DATA_NOT_MODIFIED,
      NOT_CHANGED = VALID_DATA_NOT_MODIFIED,
      NoChange = VALID_DATA_NOT_MODIFIED,
      DataRead = VALID_DATA_NOT_MODIFIED,
      NotModified = VALID_DATA_NOT_MODIFIED,
      DataUpToDate = VALID_DATA_NOT_MODIFIED,
      ValidDataUnModified = VALID_DATA_MODIFIED,
      Invalid = INVALID_DATA_MODIFIED,
      INVALID_DEVICE_DATA = INVALID_DATA_MODIFIED,
      CannotCommit = 8,
      InValidDataUnModified = VALID_DATA_NOT_MODIFIED,
      DTCDATA = INVALID_DATA_MODIFIED,
      Modified = VALID_DATA_MODIFIED,
      Changed = VALID_DATA_MODIFIED,
      DataModified = VALID_DATA_MODIFIED,
      DATA_CHANGED = VALID_DATA_MODIFIED,
      CHANGED = VALID_DATA_MODIFIED,
      ParameterIsChanged = VALID_DATA_MODIFIED,
      DataChanged = VALID_DATA_MODIFIED,
      MODIFIED_NOT_SAVED = VALID_DATA_MODIFIED,
      ENABLED = VALID_DATA_MODIFIED,
      DIRTY = INVALID_DATA_MODIFIED,
      DIRTYNOTDOWNLOADED = VALID_DATA_MODIFIED,
      ValidDataModified = INVALID_DATA_MODIFIED,
   }

}

namespace DRAVEVIO.DTM500.Library
{
   /// <summary>
   /// Direction type of a sequence
   /// </summary>
   [Guid("B85A221F-705C-4717-8DA8-439F8B054E65")]
   public enum DirectionTypeId : int
   {
      /// <summary>
      /// DirectionTypeId Read
      /// </summary>
      DirectionTypeId_Read = 0,
      /// <summary>
      /// DirectionTypeId Write
      /// </summary>
      DirectionTypeId_Write = 1,
      /// <summary>
      /// DirectionTypeId Dynamic
      /// </summary>
      DirectionTypeId_Dyna = 2,
      /// <summary>
      /// DirectionTypeId None
      /// </summary>
      DirectionTypeId_None = -1
   }
   /// <summary>
   /// Data type of an object
   /// </summary>
   [Guid("67A6EB0A-8918-4F7C-913D-0D90B7A63481")]
   public enum DataTypeId : int
   {
      /// <summary>
      /// DataType Octets
      /// </summary>
      DataTypeId_Octets = 0,
      /// <summary>
      /// DataType Int
      /// </summary>
      DataTypeId_Int = 1,
      /// <summary>
      /// DataType UInt
      /// </summary>
      DataTypeId_UInt = 2,
      /// <summary>
      /// DataType BCD
      /// </summary>
      DataTypeId_BCD = 3,
      /// <summary>
      /// DataType Float
      /// </summary>
      DataTypeID_Float = 4,
      /// <summary>
      /// DataType String
      /// </summary>
      DataTypeId_String = 5,
      /// <summary>
      /// DataType PCA
      /// </summary>
      DataTypeId_PCA = 6,
      /// <summary>
      /// datatype hartdate
      /// </summary>
      DataTypeId_HartDate = 7,
      /// <summary>
      /// datatype boolean
      /// </summary>
      DataTypeId_Boolean = 8,
      /// <summary>
      /// datatype double
      /// </summary>
      DataTypeId_Double = 32,
      /// <summary>
      /// DataType None
      /// </summary>
      DataTypeId_None = 64,
      // Other spellings the callers use for the same members.
      OCTET_STRING = DataTypeId_Octets,
      Blob = DataTypeId_Octets,
      Buffe = DataTypeId_Octets,
      INTEGER = DataTypeId_Int,
      Integer = DataTypeId_Int,
      Int32 = DataTypeId_Int,
      INTEGER_SIGNED = DataTypeId_Int,
      Int16 = DataTypeId_Int,
      INT16 = DataTypeId_Int,
      Integer16 = DataTypeId_Int,
      DATATYPE_INTEGER16 = DataTypeId_Int,
      UNSIGNED = DataTypeId_UInt,
      UNSIGNED_INTEGER = DataTypeId_UInt,
      UnsignedInt = DataTypeId_UInt,
      Unsigned = DataTypeId_UInt,
      Unsigned8 = DataTypeId_UInt,
      Unsigned16 = DataTypeId_UInt,
      Unsigned32 = DataTypeId_UInt,
      UInt8 = DataTypeId_UInt,
      UINT_0 = DataTypeId_UInt,
      UDINT = DataTypeId_UInt,
      INTEGER_UNSIGNED = DataTypeId_UInt,
      T_UNSIGNED16 = DataTypeId_UInt,
      UnsignedMco8 = DataTypeId_UInt,
      UnsignedMco16 = DataTypeId_UInt,
      dsdUnsignedInteger = DataTypeId_UInt,
      BCD_STRING = DataTypeId_BCD,
      FLOAT = DataTypeID_Float,
      Float = DataTypeID_Float,
      FloatingPoint = DataTypeID_Float,
      FLOATING_POINT = DataTypeID_Float,
      Float32 = DataTypeID_Float,
      FloatingPointFloat = DataTypeID_Float,
      dsdFloat = DataTypeID_Float,
      VARIABLE_STRING = DataTypeId_String,
      STRING_ASCII = DataTypeId_String,
      VisibleString = DataTypeId_String,
      Visible_string = DataTypeId_String,
      String = DataTypeId_String,
      CHAR_STRING = DataTypeId_String,
      Utf8String = DataTypeId_String,
      dsdString = DataTypeId_String,
      PACKED_ASCII = DataTypeId_PCA,
      STRING_PACKED = DataTypeId_PCA,
      HART_DATE_FORMAT = DataTypeId_HartDate,
      DATE = DataTypeId_HartDate,
      BOOLEAN_T = DataTypeId_Boolean,
      Boolean = DataTypeId_Boolean,
      BOOL = DataTypeId_Boolean,
      BOOLEAN = DataTypeId_Boolean,
      DATATYPE_BOOLEAN = DataTypeId_Boolean,
      T_BOOLEAN = DataTypeId_Boolean,
      VT_BOOL = DataTypeId_Boolean,
      DataTypeBoolean = DataTypeId_Boolean,
      T_B_Generic = DataTypeId_Boolean,
      DOUBLE = DataTypeId_Double,
      Double = DataTypeId_Double,
      Float64 = DataTypeId_Double,
      FloatingPointDouble = DataTypeId_Double,
      None = DataTypeId_None,
      Non = DataTypeId_None,
      NotSpecified = DataTypeId_None,
      kNone = DataTypeId_None,
      ENUMERATED = 9,
      Enumerated = 10,
      kEnum = 11,
      dsdEnumerated = 12,
      BitEnum = 13,
      SINGLEDIMARRAY_OF_BYTE = 14,
      TimeDuration = 15,
      UNIXTIME = 16,
      CURRENCY = 17,
      DECFLOAT = 18,
      DICTIONARY_STRING = 19,
      RESPONSE_CODE = 20,
      DATETIME = 21,
      CHAR = 22,
      TYPE_HF = 23,
      FLOAT4CHAR = 24,
      DataTypeStatus = DataTypeId_UInt,
      DataTypeContext = DataTypeId_UInt,
      DataTypeDiscreteValue = DataTypeId_Octets,
   }
}
