/*
 * Parses an FDT XML file. ParseFDTXML takes the file name, GetNumber counts the entries of a
 * Section, and the index-based getters each read one view, parameter, FDT parameter, module or
 * channel.
 */
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [ComVisible(false)]
    public interface IFDTParser
    {
        GeneralCodes ParseFDTXML(string sXMLFileName);

        GeneralCodes GetNumber(Section enmSection, out int iCount);

        GeneralCodes GetView(int iIndex, out string sIdentifier, out string sAccess, out FdtApplicationIDs enmFdtApplicationIDs);

        GeneralCodes GetParameter(int iIndex, out string sIdentifier, out Parameter objParamData);

        GeneralCodes GetFdtParameter(int iIndex, out string sIdentifier, out FDTParameter objFdtParamData);

        GeneralCodes GetModule(int iIndex, out string sIdentifier, out string[] sModuleData);

        GeneralCodes GetChannel(int iIndex, out string sIdentifier, out string[] sChannelData);
    }
}
