/*
 * These are the calls a component makes back into the FDT manager: registering applet views,
 * audit-trail reporting, fetching the start-always view and the applet item manager, and
 * requesting normal sequences.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [Guid("667E3539-3F75-38BD-821C-AAEBDDD64C8F")]
    public interface IFDTManagerCallback
    {
        /// <summary>
        /// The view is passed by ref, so the implementation can replace the caller's reference.
        /// </summary>
        bool InvokeSVAppletRegisterView(ref IView sActiveXControlView, string InvokeId, String functionCall);

        bool ReleaseStartAlwaysViewRef();

        bool OnItemListChanged(ItemListtype type);

        void StartAuditTrailTransaction(string EventDescription);

        void ProcessAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo);

        void EndAuditTrailTransaction();

        IDTMStartAlwaysCallback FetchStartAlwaysView();

        IAppletItemManager FetchAppletItemmanager();

        bool GetFunctionCallParameters(string functioncall, ref string ComponentName, ref string ViewName);

        bool NormalSequenceRequest(string invokeId, string SequenceName);
    }
}
