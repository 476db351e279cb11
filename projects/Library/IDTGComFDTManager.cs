namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Information of ComFDTManager interface
    /// </summary>
    public interface IDTGComFDTManager
    {
        /// <summary>
        /// Returns a control object for the given function call; obj may be replaced by the callee.
        /// </summary>
        object GetDTM500Control(ref object obj, string functioncall);

        /// <summary>
        /// Gives access to the manager callback used for views and audit trail.
        /// </summary>
        IFDTManagerCallback GetDTGFDTManager();
    }
}
