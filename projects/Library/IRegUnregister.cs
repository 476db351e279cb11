/*
 * A control registers with an applet item manager and a parent resource, unregisters, and commits
 * or discards pending parameter changes.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// IRegUnregister Interface
    /// </summary>
    public interface IRegUnregister
    {
        GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent);

        GeneralCodes UnRegister();

        bool RefreshResourceString();

        DataState ControlDataChanged();

        bool CommitParameterChange();

        bool DiscardParameterChange();
    }
}
