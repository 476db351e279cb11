namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Defines a readonly public propety to be able to provide a context sensitive help.
    /// </summary>
    public interface IContextHelp
    {
        /// <summary>
        /// Help topic ID for this control; callers use it to open the matching context help page.
        /// </summary>
        int ContextHelpID { get; }
    }
}
