// Stand-in for the FDT 1.2 interop assembly (Jigfdt.Fdt100), which no registry serves here.
// It holds only the types and members that this project's code uses; the frame that loads the
// DTM hands these in, so nothing here does any work of its own.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object the frame hands to a screen's Init; the screens cast it to their callback.</summary>
    public interface IDtm
    {
    }

    /// <summary>A DTM user interface as the frame starts and releases it.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }

    /// <summary>The frame's communication channel (passed on, never called).</summary>
    public interface IFdtCommunication
    {
    }

    /// <summary>A fieldbus communication handle (passed on, never called).</summary>
    public interface IFbCommunication
    {
    }

    /// <summary>The FDT versions a DTM may be initialised for.</summary>
    public enum SupportedFDTVersion
    {
        FDT10,
        FDT12
    }

    public enum Fdt_dataType
    {
        fdt_dataType_Ndef, fdt_ascii, fdt_binary, fdt_bitEnumerator, fdt_bitString, fdt_byte, fdt_date,
        fdt_dateAndTime, fdt_double, fdt_dtmSpecific, fdt_duration, fdt_enumerator, fdt_float, fdt_hexString,
        fdt_index, fdt_int, fdt_packedAscii, fdt_password, fdt_structured, fdt_time, fdt_unsigned
    }

    public enum Fdt_messageType
    {
        fdt_messageType_Ndef, fdt_messageExclamation, fdt_messageInformation, fdt_messageQuestion, fdt_messageStop
    }

    public enum Fdt_messageButton
    {
        fdt_messageButtons_Ndef, fdt_buttonsOk, fdt_buttonsOkCancel, fdt_buttonsAbortRetryIgnore,
        fdt_buttonsYesNoCancel, fdt_buttonsYesNo, fdt_buttonsRetryCancel
    }

    public enum Fdt_messageDefault
    {
        fdt_messageDefault_Ndef, fdt_buttonOk, fdt_buttonCancel, fdt_buttonAbort, fdt_buttonRetry,
        fdt_buttonIgnore, fdt_buttonYes, fdt_buttonNo
    }

    public enum Fdt_resultMessage
    {
        fdt_res_resultMessage_Ndef, fdt_res_nobutton, fdt_res_buttonOk, fdt_res_buttonCancel, fdt_res_buttonAbort,
        fdt_res_buttonRetry, fdt_res_buttonIgnore, fdt_res_buttonYes, fdt_res_buttonNo
    }

    public enum Fdt_resultStatus
    {
        fdt_resultStatus_Ndef, fdt_ok, fdt_denied, fdt_notSupported, fdt_systemResponse
    }
}
