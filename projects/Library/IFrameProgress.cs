namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Provides a method to show progress in FrameProgress form.
    /// </summary>
    public interface IFrameProgress:IView
    {
        /// <summary>
        /// Shows the progress value with a title in the frame.
        /// </summary>
        ViewResult Show(int value, string title);

        /// <summary>
        /// When true, the driver reports progress rather than the library.
        /// </summary>
        bool ShowProgressByDriver { get; set; }
    }
}
