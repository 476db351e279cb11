using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// CServer response interface  
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("D75DD0A2-E942-4C55-A0BA-43475004C26B")]
    public interface ICServerResponse
    {
        /// <summary>
        /// ConnectResponse
        /// </summary>
        /// <param name="AddressInfo"></param>
        /// <param name="DeviceInfo"></param>
        /// <param name="intRespArrayData"></param>
        /// <param name="hResult"></param>
        /// <returns></returns>
        [DispId(0x60030000)]
        GeneralCodes ConnectResponse(string AddressInfo, object DeviceInfo, ref int[] intRespArrayData, int hResult);
        /// <summary>
        /// DataExchangeResponse
        /// </summary>
        /// <param name="TransActionNumber"></param>
        /// <param name="hResult"></param>
        /// <param name="RespLen"></param>
        /// <param name="intRespArrayData"></param>
        /// <param name="DataLen"></param>
        /// <param name="intDataArray"></param>
        [DispId(0x60030005)]
        GeneralCodes DataExchangeResponse(int TransActionNumber, int hResult, byte RespLen, ref int[] intRespArrayData, byte DataLen, ref int[] intDataArray);
        /// <summary>
        /// DisConnectIndication
        /// </summary>
        /// <param name="locally_generated"></param>
        /// <param name="instance"></param>
        /// <param name="reason"></param>
        /// <param name="detail"></param>
        [DispId(0x60030002)]
        GeneralCodes DisConnectIndication(byte locally_generated, byte instance, byte reason, int detail);
        /// <summary>
        /// DisConnectResponse
        /// </summary>
        [DispId(0x60030001)]
        GeneralCodes DisConnectResponse();
        /// <summary>
        /// ReadResponse
        /// </summary>
        /// <param name="TransActionNumber"></param>
        /// <param name="hResult"></param>
        /// <param name="RespLen"></param>
        /// <param name="intRespArrayData"></param>
        /// <param name="DataLen"></param>
        /// <param name="intDataArray"></param>
        [DispId(0x60030003)]
        GeneralCodes ReadResponse(int TransActionNumber, int hResult, byte RespLen, ref int[] intRespArrayData, byte DataLen, ref int[] intDataArray);
        /// <summary>
        /// SetAddressInfo
        /// </summary>
        /// <param name="AddressInfo"></param>
        [DispId(0x60030008)]
        GeneralCodes SetAddressInfo(string AddressInfo);
        /// <summary>
        /// WriteResponse
        /// </summary>
        /// <param name="TransActionNumber"></param>
        /// <param name="hResult"></param>
        /// <param name="RespLen"></param>
        /// <param name="intRespArrayData"></param>
        [DispId(0x60030004)]
        GeneralCodes WriteResponse(int TransActionNumber, int hResult, byte RespLen, ref int[] intRespArrayData);
    }
}
