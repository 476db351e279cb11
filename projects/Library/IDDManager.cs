using System;

using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// IDDM interface
    /// </summary>
    [ComVisible(false)]
    public interface IDDManager
    {
        /// <summary>
        /// Return Witheter it is deviceobject or not
        /// </summary>
        /// <param name="sIdentifier"></param>
        /// <returns></returns>
        bool IsDeviceObject(string sIdentifier);
        
        /// <summary>
        /// Get the warning infromation
        /// </summary>
        /// <param name="sWarningType"></param>
        /// <returns></returns>
        bool GetWarningData(out string sWarningType);

        /// <summary>
        /// Read SVD file  
        /// </summary>
        /// <param name="enmParseMethod"></param>
        /// <param name="sFileName"></param>
        /// <param name="sErrorMessage"></param>
        /// <returns></returns>
        GeneralCodes ReadSVDFile(ParseMethod enmParseMethod, string sFileName, out string sErrorMessage);

        /// <summary>
        /// Get the Sequence Objects
        /// </summary>
        /// <param name="sSeqName"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="enmDirectionType"></param>
        /// <param name="sArrRecords"></param>
        /// <returns></returns>
        GeneralCodes GetSequenceObjects(string sSeqName, out string sIdentifier, out DirectionTypeId enmDirectionType, out string[] sArrRecords);

        /// <summary>
        /// Get the MenuItem Data
        /// </summary>
        /// <param name="sMenuName"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="sCaption"></param>
        /// <param name="sStatusText"></param>
        /// <param name="sFunctionName"></param>
        /// <param name="enmFlags"></param>
        /// <param name="sSections"></param>
        /// <returns></returns>
        GeneralCodes GetMenuItemData(string sMenuName, out string sIdentifier, out string sCaption, out string sStatusText, out string sFunctionName, out Flags enmFlags, out string sSections);

        /// <summary>
        /// Get the Menu Data
        /// </summary>
        /// <param name="sMenuName"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="enmType"></param>
        /// <param name="lstMainMenuItemField"></param>
        /// <returns></returns>
        GeneralCodes GetMenuData(string sMenuName, out string sIdentifier, out MenuLevel enmType, out List<MainMenuItemField> lstMainMenuItemField);

        /// <summary>
        /// Gets the Object DataType Info like Data type and data format.
        /// </summary>
        /// <param name="sObjectName"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="enmTypeID"></param>
        /// <param name="iTypeData"></param>
        /// <param name="enmFormatID"></param>
        /// <param name="sFormatData"></param>
        /// <returns></returns>
        GeneralCodes GetObjectDataTypeInfo(string sObjectName, out string sIdentifier, out DataTypeId enmTypeID, out int iTypeData, out FormatId enmFormatID, out string sFormatData);

        /// <summary>
        /// Gets the Object Data Limits Info
        /// </summary>
        /// <param name="sObjectName"></param>
        /// <param name="enmLimit"></param>
        /// <param name="dblLimitMinDouble"></param>
        /// <param name="dblLimitMaxDouble"></param>
        /// <param name="dblLimitIncrementDouble"></param>
        /// <param name="iLimitMinInt"></param>
        /// <param name="iLimitMaxInt"></param>
        /// <param name="iLimitIncrementInt"></param>
        /// <param name="iArrLimitSetInt"></param>
        /// <param name="dblArrLimitSetDouble"></param>
        /// <param name="uintMinLong"></param>
        /// <param name="uintMaxLong"></param>
        /// <param name="uintIncrementLong"></param>
        /// <param name="uintArrLimitLong"></param>
        /// <returns></returns>
        GeneralCodes GetObjectDataLimits(string sObjectName, out Limit enmLimit, out double dblLimitMinDouble, out double dblLimitMaxDouble, out double dblLimitIncrementDouble, out int iLimitMinInt,out int iLimitMaxInt,out int iLimitIncrementInt, out int[] iArrLimitSetInt, out double[] dblArrLimitSetDouble,out uint uintMinLong,out uint uintMaxLong,out uint uintIncrementLong,out uint[] uintArrLimitLong );

        /// <summary>
        /// Gets the Object Data Rest Info
        /// </summary>
        /// <param name="sObjectName"></param>
        /// <param name="enmFlags"></param>
        /// <param name="dblConvertOffset"></param>
        /// <param name="dblConvertFactor"></param>
        /// <param name="sHelpIndex"></param>
        /// <param name="sArrReRead"></param>
        /// <param name="sUnitObject"></param>
        /// <returns></returns>
        GeneralCodes GetObjectDataRest(string sObjectName, out Flags enmFlags, out double dblConvertOffset, out double dblConvertFactor, out string sHelpIndex, out string[] sArrReRead, out string sUnitObject);

        /// <summary>
        /// Gets the Object Data Label
        /// </summary>
        /// <param name="sObjectName"></param>
        /// <param name="sLabel"></param>
        /// <returns></returns>
        GeneralCodes GetObjectDataLabel(string sObjectName, out string sLabel);

        /// <summary>
        /// Gets the Object Protect Items
        /// </summary>
        /// <param name="sObjectName"></param>
        /// <param name="sArrProtItems"></param>
        /// <returns></returns>
        GeneralCodes GetObjectProtectItems(string sObjectName, out string[] sArrProtItems);

        /// <summary>
        /// Gets the Enumeration Data
        /// </summary>
        /// <param name="sEnumName"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="Entry"></param>
        /// <returns></returns>
        GeneralCodes GetEnumerationData(string sEnumName, out string sIdentifier, out Dictionary<int, string> Entry);

        /// <summary>
        /// Gets the Static Record Data
        /// </summary>
        /// <param name="sRecordName"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="iDataLength"></param>
        /// <param name="iArrReadRequest"></param>
        /// <param name="iArrWriteRequestBeforeField"></param>
        /// <param name="iArrWriteRequestAfterField"></param>
        /// <param name="lstRecordStructureField"></param>
        /// <returns></returns>
        GeneralCodes GetStaticRecordData(string sRecordName, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField);

        /// <summary>
        /// Gets the Record Data
        /// </summary>
        /// <param name="sRecordName"></param>
        /// <param name="enmRecrordTypeId"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="iDataLength"></param>
        /// <param name="iArrReadRequest"></param>
        /// <param name="ReadRequestBeforeField"></param>
        /// <param name="iArrReadRequest2"></param>
        /// <param name="iArrWriteRequest"></param>
        /// <param name="iArrWriteRequestAfterField"></param>
        /// <param name="iArrWriteRequest2"></param>
        /// <param name="lstRecordStructureField"></param>
        /// <param name="lstRecordStructureFieldIn"></param>
        /// <param name="lstRecordStructureFieldOut"></param>
        /// <returns></returns>
        GeneralCodes GetRecordData(string sRecordName, out RecordTypeId enmRecrordTypeId, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] ReadRequestBeforeField, out int[] iArrReadRequest2, out int[] iArrWriteRequest, out int[] iArrWriteRequestAfterField, out int[] iArrWriteRequest2, out List<RecordStructureField> lstRecordStructureField, out List<RecordStructureField> lstRecordStructureFieldIn, out List<RecordStructureField> lstRecordStructureFieldOut);

        /// <summary>
        /// Gets the Sequence Objects
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="enmDirectionType"></param>
        /// <param name="sArrRecords"></param>
        /// <returns></returns>
        GeneralCodes GetSequenceObjects(int iHandle, out string sIdentifier, out DirectionTypeId enmDirectionType, out string[] sArrRecords);
        
        /// <summary>
        /// Get the general information whether it has CServer
        /// </summary>
        /// <param name="sEntry"></param>
        /// <param name="sValue"></param>
        /// <returns></returns>
        GeneralCodes GetGeneralString(string sEntry, out string sValue);

        /// <summary>
        /// Gets the general information for sEntry from GeneralFilename Section
        /// </summary>
        /// <param name="sEntry"></param>
        /// <param name="sValue"></param>
        /// <returns></returns>
        GeneralCodes GetGeneralFilename(string sEntry, out string sValue);

        /// <summary>
        /// Gets the general information for sEntry from GeneralBoolean Section
        /// </summary>
        /// <param name="sEntry"></param>
        /// <param name="bValue"></param>
        /// <returns></returns>
        GeneralCodes GetGeneralBoolean(string sEntry, out bool bValue);

        /// <summary>
        /// Gets the general information for sEntry from GeneralUInt5 Section
        /// </summary>
        /// <param name="sEntry"></param>
        /// <param name="iValue"></param>
        /// <returns></returns>
        GeneralCodes GetGeneralUInt(string sEntry, out int iValue);

        /// <summary>
        /// Gets the general information for sEntry from GeneralUInt5List Section
        /// </summary>
        /// <param name="sEntry"></param>
        /// <param name="iArrValue"></param>
        /// <returns></returns>
        GeneralCodes GetGeneralUIntList(string sEntry, out int[] iArrValue);

        /// <summary>
        /// Is CServer
        /// </summary>
        /// <param name="bValue"></param>
        /// <returns></returns>
        GeneralCodes IsCServer(out bool bValue);

        /// <summary>
        /// Is Device
        /// </summary>
        /// <param name="bValue"></param>
        /// <returns></returns>
        GeneralCodes IsDevice(out bool bValue);

        /// <summary>
        /// Get the MenuItem Data
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="sCaption"></param>
        /// <param name="sStatusText"></param>
        /// <param name="sFunctionName"></param>
        /// <param name="enmFlags"></param>
        /// <param name="sSections"></param>
        /// <returns></returns>
        GeneralCodes GetMenuItemData(int iHandle, out string sIdentifier, out string sCaption, out string sStatusText, out string sFunctionName, out Flags enmFlags, out string sSections);

        /// <summary>
        /// Get the Menu Data
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="enmType"></param>
        /// <param name="lstMainMenuItemField"></param>
        /// <returns></returns>
        GeneralCodes GetMenuData(int iHandle, out string sIdentifier, out MenuLevel enmType, out List<MainMenuItemField> lstMainMenuItemField);

        /// <summary>
        /// Gets the Object DataType Info like Data type and data format.
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="enmTypeID"></param>
        /// <param name="iTypeData"></param>
        /// <param name="enmFormatID"></param>
        /// <param name="sFormatData"></param>
        /// <returns></returns>
        GeneralCodes GetObjectDataTypeInfo(int iHandle, out string sIdentifier, out DataTypeId enmTypeID, out int iTypeData, out FormatId enmFormatID, out string sFormatData);

        /// <summary>
        /// Gets the Object Data Limits Info
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="enmLimit"></param>
        /// <param name="dblLimitMinDouble"></param>
        /// <param name="dblLimitMaxDouble"></param>
        /// <param name="dblLimitIncrementDouble"></param>
        /// <param name="iLimitMinInt"></param>
        /// <param name="iLimitMaxInt"></param>
        /// <param name="iLimitIncrementInt"></param>
        /// <param name="iArrLimitSetInt"></param>
        /// <param name="dblArrLimitSetDouble"></param>
        /// <param name="SortOrderinSVD"></param>
        /// <param name="uintMinLong"></param>
        /// <param name="uintMaxLong"></param>
        /// <param name="uintIncrementLong"></param>
        /// <param name="uintArrLimitLong"></param>
        /// <returns></returns>
        GeneralCodes GetObjectDataLimits(int iHandle, out Limit enmLimit, out double dblLimitMinDouble, out double dblLimitMaxDouble, out double dblLimitIncrementDouble, out int iLimitMinInt, out int iLimitMaxInt, out int iLimitIncrementInt, out int[] iArrLimitSetInt, out double[] dblArrLimitSetDouble, out bool SortOrderinSVD,out uint uintMinLong, out uint uintMaxLong, out uint uintIncrementLong, out uint[] uintArrLimitLong);
        
        /// <summary>
        /// Gets the Object Data Default value as all variables
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="iDefaultInt"></param>
        /// <param name="sDefaultString"></param>
        /// <param name="dblDefaultDouble"></param>
        /// <param name="bytArrDefaultByteList"></param>
        /// <param name="blnDefaultBoolean"></param>
        /// <param name="bytArrDefaultHartDate"></param>
        /// <param name="uiDefaultuInt"></param>
        /// <returns></returns>
        GeneralCodes GetObjectDataDefault(int iHandle, out int iDefaultInt, out string sDefaultString, out double dblDefaultDouble, out byte[] bytArrDefaultByteList, out bool blnDefaultBoolean, out byte[] bytArrDefaultHartDate, out uint uiDefaultuInt);

        /// <summary>
        /// Gets the Object Data Default value as all variables
        /// </summary>
        /// <param name="sObjectName"></param>
        /// <param name="iDefaultInt"></param>
        /// <param name="sDefaultString"></param>
        /// <param name="dblDefaultDouble"></param>
        /// <param name="bytArrDefaultByteList"></param>
        /// <param name="blnDefaultBoolean"></param>
        /// <param name="bytArrDefaultHartDate"></param>
        /// <param name="uiDefaultuInt"></param>
        /// <returns></returns>
        GeneralCodes GetObjectDataDefault(string sObjectName, out int iDefaultInt, out string sDefaultString, out double dblDefaultDouble, out byte[] bytArrDefaultByteList, out bool blnDefaultBoolean, out byte[] bytArrDefaultHartDate, out uint uiDefaultuInt);
        
        /// <summary>
        /// Gets the Object Data Rest Info
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="enmFlags"></param>
        /// <param name="dblConvertOffset"></param>
        /// <param name="dblConvertFactor"></param>
        /// <param name="sHelpIndex"></param>
        /// <param name="sArrReRead"></param>
        /// <param name="sUnitObject"></param>
        /// <returns></returns>
        GeneralCodes GetObjectDataRest(int iHandle, out Flags enmFlags, out double dblConvertOffset, out double dblConvertFactor, out string sHelpIndex, out string[] sArrReRead, out string sUnitObject);

        /// <summary>
        /// Gets the Object Data Label
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="sLabel"></param>
        /// <returns></returns>
        GeneralCodes GetObjectDataLabel(int iHandle, out string sLabel);

        /// <summary>
        /// Gets the Object Protect Items
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="sArrProtItems"></param>
        /// <returns></returns>
        GeneralCodes GetObjectProtectItems(int iHandle, out string[] sArrProtItems);

        /// <summary>
        /// Gets the Enumeration Data
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="Entry"></param>
        /// <returns></returns>
        GeneralCodes GetEnumerationData(int iHandle, out string sIdentifier, out Dictionary<int, string> Entry);

        /// <summary>
        /// Gets the identify information
        /// </summary>
        /// <param name="sEntryType"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="lstIdentifySVDObjectField"></param>
        /// <returns></returns>
        GeneralCodes GetIdentify(string sEntryType, out string sIdentifier, out List<IdentifySVDObjectField> lstIdentifySVDObjectField);
        
        /// <summary>
        /// Gets the information for easy setup from GeneralEasySetup section
        /// </summary>
        /// <param name="sSteps"></param>
        /// <param name="sUpload"></param>
        /// <param name="sDownload"></param>
        /// <returns></returns>
        GeneralCodes GetEasySetup(ref string sSteps, out string sUpload, out string sDownload);

        /// <summary>
        /// Gets the Observe Obejct
        /// </summary>
        /// <param name="lstObserveObjects"></param>
        /// <returns></returns>
        GeneralCodes GetObserveObjects(out List<ObserveObjects> lstObserveObjects);
        
        /// <summary>
        /// Gets the Static Record Data
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="iDataLength"></param>
        /// <param name="iArrReadRequest"></param>
        /// <param name="iArrWriteRequestBeforeField"></param>
        /// <param name="iArrWriteRequestAfterField"></param>
        /// <param name="lstRecordStructureField"></param>
        /// <returns></returns>
        GeneralCodes GetStaticRecordData(int iHandle, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField);

        /// <summary>
        /// Gets the Record Data
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="enmRecrordTypeId"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="iDataLength"></param>
        /// <param name="iArrReadRequest"></param>
        /// <param name="ReadRequestBeforeField"></param>
        /// <param name="iArrReadRequest2"></param>
        /// <param name="iArrWriteRequest"></param>
        /// <param name="iArrWriteRequestAfterField"></param>
        /// <param name="iArrWriteRequest2"></param>
        /// <param name="lstRecordStructureField"></param>
        /// <param name="lstRecordStructureFieldIn"></param>
        /// <param name="lstRecordStructureFieldOut"></param>
        /// <returns></returns>
        GeneralCodes GetRecordData(int iHandle, out RecordTypeId enmRecrordTypeId, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] ReadRequestBeforeField, out int[] iArrReadRequest2, out int[] iArrWriteRequest, out int[] iArrWriteRequestAfterField, out int[] iArrWriteRequest2, out List<RecordStructureField> lstRecordStructureField, out List<RecordStructureField> lstRecordStructureFieldIn, out List<RecordStructureField> lstRecordStructureFieldOut);

        /// <summary>
        /// Get the count of number of Object 
        /// </summary>
        /// <param name="sValue"></param>
        /// <param name="iNumberOfEntries"></param>
        /// <returns></returns>
        GeneralCodes NumberOfEntries(String sValue, out int iNumberOfEntries);

        /// <summary>
        /// Get the first handle of object
        /// </summary>
        /// <param name="sValue"></param>
        /// <param name="iHandle"></param>
        /// <returns></returns>
        GeneralCodes GetFirstEntryHandle(String sValue, out int iHandle);

        /// <summary>
        /// Gets the Object Handle for a particular Object.
        /// </summary>
        /// <param name="sEntryType"></param>
        /// <param name="sName"></param>
        /// <param name="iHandle"></param>
        /// <returns></returns>
        GeneralCodes GetEntryHandleByName(String sEntryType, String sName, out int iHandle);

        /// <summary>
        ///Gets the object name for a particular handle specified
        /// </summary>
        /// <param name="iHandle"></param>
        /// <param name="sValue"></param>
        /// <returns></returns>
        GeneralCodes GetEntryName(int iHandle, out String sValue);

        /// <summary>
        ///  Get the next handle of object
        /// </summary>
        /// <param name="iHandle"></param>
        /// <returns></returns>
        GeneralCodes GetNextEntryHandle(ref int iHandle);
    }
}
