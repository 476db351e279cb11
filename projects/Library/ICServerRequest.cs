using System.Linq;
using Jigfdt.Fdt100;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// CServer interface
    /// </summary>
    [ComVisible(false)]
    public interface ICServerRequest
    {
        /// <summary>
        /// method for receiving the abort request from the HART client
        /// </summary>
        /// <returns></returns>
        GeneralCodes Abort();

        /// <summary>
        /// method to send address information for a single DTM
        /// </summary>
        /// <param name="FDT_Tag"></param>
        /// <param name="AddressInfo"></param>
        void GetAddressInfo(ref string FDT_Tag, ref string AddressInfo);

        /// <summary>
        /// method to set address information for a single DTM
        /// </summary>
        /// <param name="FDT_Tag"></param>
        /// <param name="AddressInfo"></param>
        void SetAddressInfo(string FDT_Tag, string AddressInfo);

        /// <summary>
        /// method for passing the communication object
        /// </summary>
        /// <param name="communication"></param>
        /// <returns></returns>
        GeneralCodes SetCommunication(IFdtCommunication communication);

        /// <summary>
        /// method to set schema path
        /// </summary>
        /// <param name="XMLSchemaPath"></param>
        void SetSchemaPath(string XMLSchemaPath);

        /// <summary>
        /// Add Client
        /// </summary>
        /// <param name="ClientIF"></param>
        /// <param name="KeyParamList"></param>
        /// <returns></returns>
        GeneralCodes AddClient(ICServerResponse ClientIF, ref string[] KeyParamList);

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="TransActionNumber"></param>
        /// <returns></returns>
        GeneralCodes Cancel(int TransActionNumber);

        /// <summary>
        /// ConnectRequest
        /// </summary>
        /// <param name="AddressInfo"></param>
        /// <param name="DeviceInfo"></param>
        /// <returns></returns>
        GeneralCodes ConnectRequest(string AddressInfo, string[] DeviceInfo);

        /// <summary>
        /// Destroy
        /// </summary>
        void Destroy();

        /// <summary>
        /// DisConnectRequest
        /// </summary>
        /// <returns></returns>
        GeneralCodes DisConnectRequest();

        /// <summary>
        /// Manager will call this Method.This method will be used to initialize CServer.
        /// </summary>
        /// <param name="sSVDFileName"></param>
        /// <param name="sParameterFileName"></param>
        /// <param name="sInitString"></param>
        /// <returns></returns>
        GeneralCodes fncInit(string sSVDFileName, string sParameterFileName, SupportedFDTVersion sInitString);

        /// <summary>
        /// ReadIORequest
        /// </summary>
        /// <param name="intArrayRequestStr"></param>
        /// <param name="TransActionNumber"></param>
        /// <returns></returns>
        GeneralCodes ReadIORequest(ref int[] intArrayRequestStr, ref int TransActionNumber);

        /// <summary>
        /// WriteIORequest
        /// </summary>
        /// <param name="intArrayRequestStr"></param>
        /// <param name="TransActionNumber"></param>
        /// <returns></returns>
        GeneralCodes WriteIORequest(ref int[] intArrayRequestStr, ref int TransActionNumber);

        /// <summary>
        /// RemoveClient
        /// </summary>
        /// <returns></returns>
        GeneralCodes RemoveClient();

        /// <summary>
        /// FlushCServerQueue
        /// </summary>
        /// <returns></returns>
        GeneralCodes FlushCServerQueue();

        /// <summary>
        /// GetFDTHardwareScanIdentDocument
        /// </summary>
        /// <returns></returns>
        string GetFDTHardwareScanIdentDocument();

        /// <summary>
        /// Menu Set Bus Addr
        /// </summary>
        /// <returns></returns>
        GeneralCodes MenuSetBusAddr();
    }
}
