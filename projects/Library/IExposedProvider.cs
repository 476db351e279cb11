namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Provides a method to obtain an IExposed interface.
    /// </summary>
    public interface IExposedProvider
    {
        /// <summary>
        /// Returns the driver's exposed members; callers get everything through this one entry
        /// point.
        /// </summary>
        IExposed Exposed();
    }
}
