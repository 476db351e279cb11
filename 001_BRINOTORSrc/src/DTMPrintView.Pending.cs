// PENDING: stands in for the library's DTMPrintView (part 026, being written for the print part) only so that
// DTMHelper's print calls compile. Delete this file when 026's DTMPrintView is in the build; this type would
// otherwise hide it (same name, nearer namespace). It prints nothing: it refuses registration, so the callers
// never show it.
using DRAVEVIO.DTM500.Library;

namespace BRINOTOR.Src
{
    internal sealed class DTMPrintView : IView
    {
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) { return ViewResult.NotImplemented; }
        public ViewResult Show() { return ViewResult.NotImplemented; }
        public ViewResult Hide() { return ViewResult.NotImplemented; }
        public ViewResult Destroy() { return ViewResult.OK; }
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.OK; }
    }
}
